// Stand-in for the NGUI widgets the screens use. Widgets keep what is set on them and draw nothing;
// tweens jump to their end; grids lay nothing out. UILabel tells the host when its text changes.
using UnityEngine;

public class UIRect : MonoBehaviour { }

public class UIWidget : UIRect
{
	public Color color { get; set; } = new Color(1f, 1f, 1f);
	public float alpha { get; set; } = 1f;
}

public class UILabel : UIWidget
{
	string labelText = "";

	public string text
	{
		get { return labelText; }
		set
		{
			if (value == null) value = "";
			if (value == labelText) return;
			labelText = value;
			Host.LabelChanged(this);
		}
	}
}

public class UISprite : UIWidget
{
	public string spriteName { get; set; }
	public UIAtlas atlas { get; set; }
}

public class UIAtlas : MonoBehaviour { }

public class UIFont : MonoBehaviour
{
	public Font dynamicFont { get; set; }
}

public class UIButtonColor : MonoBehaviour
{
	public Color defaultColor { get; set; }
}

public class UIButton : UIButtonColor
{
	public string normalSprite { get; set; }
	public bool isEnabled { get; set; } = true;
}

public class UIProgressBar : MonoBehaviour
{
	float progress = 1f;

	/// <summary>Kept between 0 and 1, as the bar shows it; a new bar is full, as in NGUI.</summary>
	public float value
	{
		get { return progress; }
		set { progress = value < 0f ? 0f : value > 1f ? 1f : value; }
	}
}

public class UISlider : UIProgressBar { }

public class UIGrid : MonoBehaviour
{
	public void Reposition() { }
}

public class UIPanel : UIRect
{
	public Vector2 clipOffset { get; set; }
}

public class UIScrollView : MonoBehaviour { }

public class UIDragScrollView : MonoBehaviour
{
	public UIScrollView scrollView { get; set; }
}

/// <summary>A tween: playing it jumps to its end.</summary>
public abstract class UITweener : MonoBehaviour
{
	public void ResetToBeginning() { Apply(true); }
	public void Play(bool forward) { Apply(!forward); }
	public void Play() { Play(true); }
	protected abstract void Apply(bool atStart);
}

public class TweenPosition : UITweener
{
	public Vector3 from, to;
	protected override void Apply(bool atStart) { transform.localPosition = atStart ? from : to; }
}

public class TweenAlpha : UITweener
{
	public float from = 1f, to = 1f;

	protected override void Apply(bool atStart)
	{
		foreach (Component c in gameObject.components)
			if (c is UIWidget widget) widget.alpha = atStart ? from : to;
	}
}

public class TweenScale : UITweener
{
	public Vector3 from = new Vector3(1, 1, 1), to = new Vector3(1, 1, 1);
	protected override void Apply(bool atStart) { transform.localScale = atStart ? from : to; }
}

public class TweenRotation : UITweener
{
	protected override void Apply(bool atStart) { }
}

public class TweenHeight : UITweener
{
	protected override void Apply(bool atStart) { }
}
