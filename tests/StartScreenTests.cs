using System.Linq;
using Xunit;

public class StartScreenTests : PlayTest
{
	/// <summary>
	/// Under a Japanese locale, labels come back as ja- keys.
	/// </summary>
	public StartScreenTests() : base("ja_JP.UTF-8") { }

	[Fact]
	public void ShowsGuideAndTipThenTheStartButton()
	{
		Start();
		Assert.Equal("ja-1075", Label("GuideLable"));
		int tip = int.Parse(Label("ScriptLable").Substring(3));
		Assert.InRange(tip, 1035, 1074);
		Assert.False(Play.Resolve("StartBtn").activeSelf);
		// The start button appears between 4.5 and 5.1 seconds.
		Run("wait 4.5");
		Assert.False(Play.Resolve("StartBtn").activeSelf);
		Run("wait 0.6");
		Assert.True(Play.Resolve("StartBtn").activeSelf);
	}
}
