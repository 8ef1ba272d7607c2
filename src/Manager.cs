/*
 * Picks one line of text for the player's current manager when a Manager object is built. The
 * constructor reads gameManager.gamedata.Manager and, for each handled value, rolls
 * UnityEngine.Random and maps the roll to one entry of gameManager.TextData, storing it in
 * ManagerTalk. A fresh roll happens on every construction, so two Manager objects built from the
 * same game data can hold different lines. Callers read ManagerTalk after construction. It is null
 * when the manager value has no case here.
 */
using UnityEngine;
public class Manager
{
	/// <summary>
	/// Set at most once, by the constructor, and never changed by this class afterwards. It keeps
	/// the string default of null when gamedata.Manager matches none of the outer cases or a roll
	/// matches no inner case, so readers should be ready for that value.
	/// </summary>
	public string ManagerTalk;
	//====================/생성자
	public Manager(GameManager gameManager){
		// Handled values are 1, 3, 4, 5, 8, 9, 11, 12, 13, 23, 25, 27, 28, 29, 30, 31, 96 and 99.
		// Any other value, including 0 or a negative number, leaves the switch without an
		// assignment. To support a new value, add a case here with its own block of TextData
		// indices and an inner roll whose bound matches the number of inner cases.
		switch (gameManager.gamedata.Manager){
          // Value 1 owns the first block, 3782 to 3796. That block starts a run of back-to-back
          // blocks used by values 1 through 27, then 96 and 99.
          case 1:
          {
				// Unity's integer Random.Range excludes the upper bound, so Range(1, 16) yields 1
				// through 15, each equally likely, matching the fifteen cases below one for one.
				// Raising the bound without adding a case would let a roll miss every case and
				// leave ManagerTalk unset. Because this draws from Unity's shared random state,
				// other code that seeds or draws from UnityEngine.Random changes which line comes
				// out.
				switch(Random.Range(1, 16))
				{
					case 1 : 
					{
						// Each roll n in this block reads index 3781 + n, so roll 1 gives 3782 and
						// roll 15 gives 3796. Every other block follows the same pattern of first
						// index plus roll minus one.
						ManagerTalk = gameManager.TextData[3782];
						break;
					}
					case 2 : 
					{
						ManagerTalk = gameManager.TextData[3783];
						break;
					}
					case 3 : 
					{
						ManagerTalk = gameManager.TextData[3784];
						break;
					}
					case 4 : 
					{
						ManagerTalk = gameManager.TextData[3785];
						break;
					}
					case 5 : 
					{
						ManagerTalk = gameManager.TextData[3786];
						break;
					}
					case 6 : 
					{
						ManagerTalk = gameManager.TextData[3787];
						break;
					}
					case 7 : 
					{
						ManagerTalk = gameManager.TextData[3788];
						break;
					}
					case 8 : 
					{
						ManagerTalk = gameManager.TextData[3789];
						break;
					}
					case 9 : 
					{
						ManagerTalk = gameManager.TextData[3790];
						break;
					}
					case 10 : 
					{
						ManagerTalk = gameManager.TextData[3791];
						break;
					}
					case 11 : 
					{
						ManagerTalk = gameManager.TextData[3792];
						break;
					}
					case 12 : 
					{
						ManagerTalk = gameManager.TextData[3793];
						break;
					}
					case 13 : 
					{
						ManagerTalk = gameManager.TextData[3794];
						break;
					}
					case 14 : 
					{
						ManagerTalk = gameManager.TextData[3795];
						break;
					}
					case 15 : 
					{
						ManagerTalk = gameManager.TextData[3796];
						break;
					}
				}
				// This break exits the outer switch, while the breaks inside each inner case only
				// leave the inner switch. C# rejects fall-through between non-empty cases, so
				// every block needs both.
				break;
          }
          // The block for value 3 covers 3797 to 3811 and starts right after the last index of
          // value 1's block. For example, a roll of 8 reads 3804.
          case 3:
          {
				// Bound 16 again gives fifteen rolls, so each of the fifteen lines has about a one
				// in fifteen chance.
				switch(Random.Range(1, 16))
				{
					case 1 : 
					{
						ManagerTalk = gameManager.TextData[3797];
						break;
					}
					case 2 : 
					{
						ManagerTalk = gameManager.TextData[3798];
						break;
					}
					case 3 : 
					{
						ManagerTalk = gameManager.TextData[3799];
						break;
					}
					case 4 : 
					{
						ManagerTalk = gameManager.TextData[3800];
						break;
					}
					case 5 : 
					{
						ManagerTalk = gameManager.TextData[3801];
						break;
					}
					case 6 : 
					{
						ManagerTalk = gameManager.TextData[3802];
						break;
					}
					case 7 : 
					{
						ManagerTalk = gameManager.TextData[3803];
						break;
					}
					case 8 : 
					{
						ManagerTalk = gameManager.TextData[3804];
						break;
					}
					case 9 : 
					{
						ManagerTalk = gameManager.TextData[3805];
						break;
					}
					case 10 : 
					{
						ManagerTalk = gameManager.TextData[3806];
						break;
					}
					case 11 : 
					{
						ManagerTalk = gameManager.TextData[3807];
						break;
					}
					case 12 : 
					{
						ManagerTalk = gameManager.TextData[3808];
						break;
					}
					case 13 : 
					{
						ManagerTalk = gameManager.TextData[3809];
						break;
					}
					case 14 : 
					{
						ManagerTalk = gameManager.TextData[3810];
						break;
					}
					case 15 : 
					{
						ManagerTalk = gameManager.TextData[3811];
						break;
					}
				}
				break;
          }
          // Value 4 has fourteen lines, one fewer than most values, which is why its roll below
          // uses a smaller bound.
          case 4:
          {
				// Range(1, 15) gives 1 through 14, covering 3812 to 3825 across fourteen cases.
				// Adding a fifteenth line here also means raising the bound to 16.
				switch(Random.Range(1, 15))
				{
					case 1 : 
					{
						ManagerTalk = gameManager.TextData[3812];
						break;
					}
					case 2 : 
					{
						ManagerTalk = gameManager.TextData[3813];
						break;
					}
					case 3 : 
					{
						ManagerTalk = gameManager.TextData[3814];
						break;
					}
					case 4 : 
					{
						ManagerTalk = gameManager.TextData[3815];
						break;
					}
					case 5 : 
					{
						ManagerTalk = gameManager.TextData[3816];
						break;
					}
					case 6 : 
					{
						ManagerTalk = gameManager.TextData[3817];
						break;
					}
					case 7 : 
					{
						ManagerTalk = gameManager.TextData[3818];
						break;
					}
					case 8 : 
					{
						ManagerTalk = gameManager.TextData[3819];
						break;
					}
					case 9 : 
					{
						ManagerTalk = gameManager.TextData[3820];
						break;
					}
					case 10 : 
					{
						ManagerTalk = gameManager.TextData[3821];
						break;
					}
					case 11 : 
					{
						ManagerTalk = gameManager.TextData[3822];
						break;
					}
					case 12 : 
					{
						ManagerTalk = gameManager.TextData[3823];
						break;
					}
					case 13 : 
					{
						ManagerTalk = gameManager.TextData[3824];
						break;
					}
					case 14 : 
					{
						ManagerTalk = gameManager.TextData[3825];
						break;
					}
				}
				break;
          }
          // Value 5 uses 3826 to 3840. For example, a roll of 5 reads 3830.
          case 5:
          {
				switch(Random.Range(1, 16))
				{
					case 1 : 
					{
						ManagerTalk = gameManager.TextData[3826];
						break;
					}
					case 2 : 
					{
						ManagerTalk = gameManager.TextData[3827];
						break;
					}
					case 3 : 
					{
						ManagerTalk = gameManager.TextData[3828];
						break;
					}
					case 4 : 
					{
						ManagerTalk = gameManager.TextData[3829];
						break;
					}
					case 5 : 
					{
						ManagerTalk = gameManager.TextData[3830];
						break;
					}
					case 6 : 
					{
						ManagerTalk = gameManager.TextData[3831];
						break;
					}
					case 7 : 
					{
						ManagerTalk = gameManager.TextData[3832];
						break;
					}
					case 8 : 
					{
						ManagerTalk = gameManager.TextData[3833];
						break;
					}
					case 9 : 
					{
						ManagerTalk = gameManager.TextData[3834];
						break;
					}
					case 10 : 
					{
						ManagerTalk = gameManager.TextData[3835];
						break;
					}
					case 11 : 
					{
						ManagerTalk = gameManager.TextData[3836];
						break;
					}
					case 12 : 
					{
						ManagerTalk = gameManager.TextData[3837];
						break;
					}
					case 13 : 
					{
						ManagerTalk = gameManager.TextData[3838];
						break;
					}
					case 14 : 
					{
						ManagerTalk = gameManager.TextData[3839];
						break;
					}
					case 15 : 
					{
						ManagerTalk = gameManager.TextData[3840];
						break;
					}
				}
				break;
          }
          // Value 8 uses the fifteen indices 3841 to 3855, and roll 15 reads 3855.
          case 8:
          {
				switch(Random.Range(1, 16))
				{
					case 1 : 
					{
						ManagerTalk = gameManager.TextData[3841];
						break;
					}
					case 2 : 
					{
						ManagerTalk = gameManager.TextData[3842];
						break;
					}
					case 3 : 
					{
						ManagerTalk = gameManager.TextData[3843];
						break;
					}
					case 4 : 
					{
						ManagerTalk = gameManager.TextData[3844];
						break;
					}
					case 5 : 
					{
						ManagerTalk = gameManager.TextData[3845];
						break;
					}
					case 6 : 
					{
						ManagerTalk = gameManager.TextData[3846];
						break;
					}
					case 7 : 
					{
						ManagerTalk = gameManager.TextData[3847];
						break;
					}
					case 8 : 
					{
						ManagerTalk = gameManager.TextData[3848];
						break;
					}
					case 9 : 
					{
						ManagerTalk = gameManager.TextData[3849];
						break;
					}
					case 10 : 
					{
						ManagerTalk = gameManager.TextData[3850];
						break;
					}
					case 11 : 
					{
						ManagerTalk = gameManager.TextData[3851];
						break;
					}
					case 12 : 
					{
						ManagerTalk = gameManager.TextData[3852];
						break;
					}
					case 13 : 
					{
						ManagerTalk = gameManager.TextData[3853];
						break;
					}
					case 14 : 
					{
						ManagerTalk = gameManager.TextData[3854];
						break;
					}
					case 15 : 
					{
						ManagerTalk = gameManager.TextData[3855];
						break;
					}
				}
				break;
          }
          // Value 9 has thirteen lines, the same count as value 12, the fewest of any value here.
          case 9:
          {
				// Range(1, 14) gives 1 through 13, matching the thirteen cases that read 3856 to
				// 3868. A roll of 13 reads 3868.
				switch(Random.Range(1, 14))
				{
					case 1 : 
					{
						ManagerTalk = gameManager.TextData[3856];
						break;
					}
					case 2 : 
					{
						ManagerTalk = gameManager.TextData[3857];
						break;
					}
					case 3 : 
					{
						ManagerTalk = gameManager.TextData[3858];
						break;
					}
					case 4 : 
					{
						ManagerTalk = gameManager.TextData[3859];
						break;
					}
					case 5 : 
					{
						ManagerTalk = gameManager.TextData[3860];
						break;
					}
					case 6 : 
					{
						ManagerTalk = gameManager.TextData[3861];
						break;
					}
					case 7 : 
					{
						ManagerTalk = gameManager.TextData[3862];
						break;
					}
					case 8 : 
					{
						ManagerTalk = gameManager.TextData[3863];
						break;
					}
					case 9 : 
					{
						ManagerTalk = gameManager.TextData[3864];
						break;
					}
					case 10 : 
					{
						ManagerTalk = gameManager.TextData[3865];
						break;
					}
					case 11 : 
					{
						ManagerTalk = gameManager.TextData[3866];
						break;
					}
					case 12 : 
					{
						ManagerTalk = gameManager.TextData[3867];
						break;
					}
					case 13 : 
					{
						ManagerTalk = gameManager.TextData[3868];
						break;
					}
				}
				break;
          }
          // Value 11 takes the next fifteen indices, 3869 to 3883. Roll 1 reads 3869 and roll 10
          // reads 3878.
          case 11:
          {
				switch(Random.Range(1, 16))
				{
					case 1 : 
					{
						ManagerTalk = gameManager.TextData[3869];
						break;
					}
					case 2 : 
					{
						ManagerTalk = gameManager.TextData[3870];
						break;
					}
					case 3 : 
					{
						ManagerTalk = gameManager.TextData[3871];
						break;
					}
					case 4 : 
					{
						ManagerTalk = gameManager.TextData[3872];
						break;
					}
					case 5 : 
					{
						ManagerTalk = gameManager.TextData[3873];
						break;
					}
					case 6 : 
					{
						ManagerTalk = gameManager.TextData[3874];
						break;
					}
					case 7 : 
					{
						ManagerTalk = gameManager.TextData[3875];
						break;
					}
					case 8 : 
					{
						ManagerTalk = gameManager.TextData[3876];
						break;
					}
					case 9 : 
					{
						ManagerTalk = gameManager.TextData[3877];
						break;
					}
					case 10 : 
					{
						ManagerTalk = gameManager.TextData[3878];
						break;
					}
					case 11 : 
					{
						ManagerTalk = gameManager.TextData[3879];
						break;
					}
					case 12 : 
					{
						ManagerTalk = gameManager.TextData[3880];
						break;
					}
					case 13 : 
					{
						ManagerTalk = gameManager.TextData[3881];
						break;
					}
					case 14 : 
					{
						ManagerTalk = gameManager.TextData[3882];
						break;
					}
					case 15 : 
					{
						ManagerTalk = gameManager.TextData[3883];
						break;
					}
				}
				break;
          }
          case 12:
          {
				// Thirteen outcomes again: Range(1, 14) yields 1 to 13, mapped to 3884 through
				// 3896.
				switch(Random.Range(1, 14))
				{
					case 1 : 
					{
						ManagerTalk = gameManager.TextData[3884];
						break;
					}
					case 2 : 
					{
						ManagerTalk = gameManager.TextData[3885];
						break;
					}
					case 3 : 
					{
						ManagerTalk = gameManager.TextData[3886];
						break;
					}
					case 4 : 
					{
						ManagerTalk = gameManager.TextData[3887];
						break;
					}
					case 5 : 
					{
						ManagerTalk = gameManager.TextData[3888];
						break;
					}
					case 6 : 
					{
						ManagerTalk = gameManager.TextData[3889];
						break;
					}
					case 7 : 
					{
						ManagerTalk = gameManager.TextData[3890];
						break;
					}
					case 8 : 
					{
						ManagerTalk = gameManager.TextData[3891];
						break;
					}
					case 9 : 
					{
						ManagerTalk = gameManager.TextData[3892];
						break;
					}
					case 10 : 
					{
						ManagerTalk = gameManager.TextData[3893];
						break;
					}
					case 11 : 
					{
						ManagerTalk = gameManager.TextData[3894];
						break;
					}
					case 12 : 
					{
						ManagerTalk = gameManager.TextData[3895];
						break;
					}
					case 13 : 
					{
						ManagerTalk = gameManager.TextData[3896];
						break;
					}
				}
				break;
          }
          // Value 13 has fourteen lines, like values 4 and 99.
          case 13:
          {
				// Range(1, 15) yields 1 to 14, mapped to 3897 through 3910. For example, roll 4
				// reads 3900.
				switch(Random.Range(1, 15))
				{
					case 1 : 
					{
						ManagerTalk = gameManager.TextData[3897];
						break;
					}
					case 2 : 
					{
						ManagerTalk = gameManager.TextData[3898];
						break;
					}
					case 3 : 
					{
						ManagerTalk = gameManager.TextData[3899];
						break;
					}
					case 4 : 
					{
						ManagerTalk = gameManager.TextData[3900];
						break;
					}
					case 5 : 
					{
						ManagerTalk = gameManager.TextData[3901];
						break;
					}
					case 6 : 
					{
						ManagerTalk = gameManager.TextData[3902];
						break;
					}
					case 7 : 
					{
						ManagerTalk = gameManager.TextData[3903];
						break;
					}
					case 8 : 
					{
						ManagerTalk = gameManager.TextData[3904];
						break;
					}
					case 9 : 
					{
						ManagerTalk = gameManager.TextData[3905];
						break;
					}
					case 10 : 
					{
						ManagerTalk = gameManager.TextData[3906];
						break;
					}
					case 11 : 
					{
						ManagerTalk = gameManager.TextData[3907];
						break;
					}
					case 12 : 
					{
						ManagerTalk = gameManager.TextData[3908];
						break;
					}
					case 13 : 
					{
						ManagerTalk = gameManager.TextData[3909];
						break;
					}
					case 14 : 
					{
						ManagerTalk = gameManager.TextData[3910];
						break;
					}
				}
				break;
          }
          // Value 23 reads 3911 to 3925. Because the blocks for values 1 through 27 sit back to
          // back from 3782 to 3955, resizing one of them means renumbering every block after it.
          case 23:
          {
				switch(Random.Range(1, 16))
				{
					case 1 : 
					{
						ManagerTalk = gameManager.TextData[3911];
						break;
					}
					case 2 : 
					{
						ManagerTalk = gameManager.TextData[3912];
						break;
					}
					case 3 : 
					{
						ManagerTalk = gameManager.TextData[3913];
						break;
					}
					case 4 : 
					{
						ManagerTalk = gameManager.TextData[3914];
						break;
					}
					case 5 : 
					{
						ManagerTalk = gameManager.TextData[3915];
						break;
					}
					case 6 : 
					{
						ManagerTalk = gameManager.TextData[3916];
						break;
					}
					case 7 : 
					{
						ManagerTalk = gameManager.TextData[3917];
						break;
					}
					case 8 : 
					{
						ManagerTalk = gameManager.TextData[3918];
						break;
					}
					case 9 : 
					{
						ManagerTalk = gameManager.TextData[3919];
						break;
					}
					case 10 : 
					{
						ManagerTalk = gameManager.TextData[3920];
						break;
					}
					case 11 : 
					{
						ManagerTalk = gameManager.TextData[3921];
						break;
					}
					case 12 : 
					{
						ManagerTalk = gameManager.TextData[3922];
						break;
					}
					case 13 : 
					{
						ManagerTalk = gameManager.TextData[3923];
						break;
					}
					case 14 : 
					{
						ManagerTalk = gameManager.TextData[3924];
						break;
					}
					case 15 : 
					{
						ManagerTalk = gameManager.TextData[3925];
						break;
					}
				}
				break;
          }
          // Value 25 reads 3926 to 3940, and a roll of 12 reads 3937.
          case 25:
          {
				switch(Random.Range(1, 16))
				{
					case 1 : 
					{
						ManagerTalk = gameManager.TextData[3926];
						break;
					}
					case 2 : 
					{
						ManagerTalk = gameManager.TextData[3927];
						break;
					}
					case 3 : 
					{
						ManagerTalk = gameManager.TextData[3928];
						break;
					}
					case 4 : 
					{
						ManagerTalk = gameManager.TextData[3929];
						break;
					}
					case 5 : 
					{
						ManagerTalk = gameManager.TextData[3930];
						break;
					}
					case 6 : 
					{
						ManagerTalk = gameManager.TextData[3931];
						break;
					}
					case 7 : 
					{
						ManagerTalk = gameManager.TextData[3932];
						break;
					}
					case 8 : 
					{
						ManagerTalk = gameManager.TextData[3933];
						break;
					}
					case 9 : 
					{
						ManagerTalk = gameManager.TextData[3934];
						break;
					}
					case 10 : 
					{
						ManagerTalk = gameManager.TextData[3935];
						break;
					}
					case 11 : 
					{
						ManagerTalk = gameManager.TextData[3936];
						break;
					}
					case 12 : 
					{
						ManagerTalk = gameManager.TextData[3937];
						break;
					}
					case 13 : 
					{
						ManagerTalk = gameManager.TextData[3938];
						break;
					}
					case 14 : 
					{
						ManagerTalk = gameManager.TextData[3939];
						break;
					}
					case 15 : 
					{
						ManagerTalk = gameManager.TextData[3940];
						break;
					}
				}
				break;
          }
          // Value 27 reads 3941 to 3955, the last block of the first stretch of back-to-back
          // blocks.
          case 27:
          {
				switch(Random.Range(1, 16))
				{
					case 1 : 
					{
						ManagerTalk = gameManager.TextData[3941];
						break;
					}
					case 2 : 
					{
						ManagerTalk = gameManager.TextData[3942];
						break;
					}
					case 3 : 
					{
						ManagerTalk = gameManager.TextData[3943];
						break;
					}
					case 4 : 
					{
						ManagerTalk = gameManager.TextData[3944];
						break;
					}
					case 5 : 
					{
						ManagerTalk = gameManager.TextData[3945];
						break;
					}
					case 6 : 
					{
						ManagerTalk = gameManager.TextData[3946];
						break;
					}
					case 7 : 
					{
						ManagerTalk = gameManager.TextData[3947];
						break;
					}
					case 8 : 
					{
						ManagerTalk = gameManager.TextData[3948];
						break;
					}
					case 9 : 
					{
						ManagerTalk = gameManager.TextData[3949];
						break;
					}
					case 10 : 
					{
						ManagerTalk = gameManager.TextData[3950];
						break;
					}
					case 11 : 
					{
						ManagerTalk = gameManager.TextData[3951];
						break;
					}
					case 12 : 
					{
						ManagerTalk = gameManager.TextData[3952];
						break;
					}
					case 13 : 
					{
						ManagerTalk = gameManager.TextData[3953];
						break;
					}
					case 14 : 
					{
						ManagerTalk = gameManager.TextData[3954];
						break;
					}
					case 15 : 
					{
						ManagerTalk = gameManager.TextData[3955];
						break;
					}
				}
				break;
          }
          // Values 28 to 31 each sit in their own separate stretch of TextData, starting at 4458,
          // 5037, 5283 and 5534, rather than in the shared run.
          case 28:
          {
				// Value 28's fifteen rolls map to 4458 through 4472, so roll n reads 4457 + n.
				switch(Random.Range(1, 16))
				{
					case 1 : 
					{
						ManagerTalk = gameManager.TextData[4458];
						break;
					}
					case 2 : 
					{
						ManagerTalk = gameManager.TextData[4459];
						break;
					}
					case 3 : 
					{
						ManagerTalk = gameManager.TextData[4460];
						break;
					}
					case 4 : 
					{
						ManagerTalk = gameManager.TextData[4461];
						break;
					}
					case 5 : 
					{
						ManagerTalk = gameManager.TextData[4462];
						break;
					}
					case 6 : 
					{
						ManagerTalk = gameManager.TextData[4463];
						break;
					}
					case 7 : 
					{
						ManagerTalk = gameManager.TextData[4464];
						break;
					}
					case 8 : 
					{
						ManagerTalk = gameManager.TextData[4465];
						break;
					}
					case 9 : 
					{
						ManagerTalk = gameManager.TextData[4466];
						break;
					}
					case 10 : 
					{
						ManagerTalk = gameManager.TextData[4467];
						break;
					}
					case 11 : 
					{
						ManagerTalk = gameManager.TextData[4468];
						break;
					}
					case 12 : 
					{
						ManagerTalk = gameManager.TextData[4469];
						break;
					}
					case 13 : 
					{
						ManagerTalk = gameManager.TextData[4470];
						break;
					}
					case 14 : 
					{
						ManagerTalk = gameManager.TextData[4471];
						break;
					}
					case 15 : 
					{
						ManagerTalk = gameManager.TextData[4472];
						break;
					}
				}
				break;
          }
          // Value 29 maps rolls 1 to 15 onto 5037 through 5051. For example, roll 7 reads 5043.
          case 29:
          {
				switch(Random.Range(1, 16))
				{
					case 1 : 
					{
						ManagerTalk = gameManager.TextData[5037];
						break;
					}
					case 2 : 
					{
						ManagerTalk = gameManager.TextData[5038];
						break;
					}
					case 3 : 
					{
						ManagerTalk = gameManager.TextData[5039];
						break;
					}
					case 4 : 
					{
						ManagerTalk = gameManager.TextData[5040];
						break;
					}
					case 5 : 
					{
						ManagerTalk = gameManager.TextData[5041];
						break;
					}
					case 6 : 
					{
						ManagerTalk = gameManager.TextData[5042];
						break;
					}
					case 7 : 
					{
						ManagerTalk = gameManager.TextData[5043];
						break;
					}
					case 8 : 
					{
						ManagerTalk = gameManager.TextData[5044];
						break;
					}
					case 9 : 
					{
						ManagerTalk = gameManager.TextData[5045];
						break;
					}
					case 10 : 
					{
						ManagerTalk = gameManager.TextData[5046];
						break;
					}
					case 11 : 
					{
						ManagerTalk = gameManager.TextData[5047];
						break;
					}
					case 12 : 
					{
						ManagerTalk = gameManager.TextData[5048];
						break;
					}
					case 13 : 
					{
						ManagerTalk = gameManager.TextData[5049];
						break;
					}
					case 14 : 
					{
						ManagerTalk = gameManager.TextData[5050];
						break;
					}
					case 15 : 
					{
						ManagerTalk = gameManager.TextData[5051];
						break;
					}
				}
				break;
          }
          // Value 30 maps onto 5283 through 5297, and roll 15 reads 5297.
          case 30:
          {
				switch(Random.Range(1, 16))
				{
					case 1 : 
					{
						ManagerTalk = gameManager.TextData[5283];
						break;
					}
					case 2 : 
					{
						ManagerTalk = gameManager.TextData[5284];
						break;
					}
					case 3 : 
					{
						ManagerTalk = gameManager.TextData[5285];
						break;
					}
					case 4 : 
					{
						ManagerTalk = gameManager.TextData[5286];
						break;
					}
					case 5 : 
					{
						ManagerTalk = gameManager.TextData[5287];
						break;
					}
					case 6 : 
					{
						ManagerTalk = gameManager.TextData[5288];
						break;
					}
					case 7 : 
					{
						ManagerTalk = gameManager.TextData[5289];
						break;
					}
					case 8 : 
					{
						ManagerTalk = gameManager.TextData[5290];
						break;
					}
					case 9 : 
					{
						ManagerTalk = gameManager.TextData[5291];
						break;
					}
					case 10 : 
					{
						ManagerTalk = gameManager.TextData[5292];
						break;
					}
					case 11 : 
					{
						ManagerTalk = gameManager.TextData[5293];
						break;
					}
					case 12 : 
					{
						ManagerTalk = gameManager.TextData[5294];
						break;
					}
					case 13 : 
					{
						ManagerTalk = gameManager.TextData[5295];
						break;
					}
					case 14 : 
					{
						ManagerTalk = gameManager.TextData[5296];
						break;
					}
					case 15 : 
					{
						ManagerTalk = gameManager.TextData[5297];
						break;
					}
				}
				break;
          }
          // Value 31 maps onto 5534 through 5548, and roll 2 reads 5535.
          case 31:
          {
				switch(Random.Range(1, 16))
				{
					case 1 : 
					{
						ManagerTalk = gameManager.TextData[5534];
						break;
					}
					case 2 : 
					{
						ManagerTalk = gameManager.TextData[5535];
						break;
					}
					case 3 : 
					{
						ManagerTalk = gameManager.TextData[5536];
						break;
					}
					case 4 : 
					{
						ManagerTalk = gameManager.TextData[5537];
						break;
					}
					case 5 : 
					{
						ManagerTalk = gameManager.TextData[5538];
						break;
					}
					case 6 : 
					{
						ManagerTalk = gameManager.TextData[5539];
						break;
					}
					case 7 : 
					{
						ManagerTalk = gameManager.TextData[5540];
						break;
					}
					case 8 : 
					{
						ManagerTalk = gameManager.TextData[5541];
						break;
					}
					case 9 : 
					{
						ManagerTalk = gameManager.TextData[5542];
						break;
					}
					case 10 : 
					{
						ManagerTalk = gameManager.TextData[5543];
						break;
					}
					case 11 : 
					{
						ManagerTalk = gameManager.TextData[5544];
						break;
					}
					case 12 : 
					{
						ManagerTalk = gameManager.TextData[5545];
						break;
					}
					case 13 : 
					{
						ManagerTalk = gameManager.TextData[5546];
						break;
					}
					case 14 : 
					{
						ManagerTalk = gameManager.TextData[5547];
						break;
					}
					case 15 : 
					{
						ManagerTalk = gameManager.TextData[5548];
						break;
					}
				}
				break;
          }
          // Value 96 picks up the shared run where value 27 stopped, covering 3956 to 3970.
          case 96:
          {
				switch(Random.Range(1, 16))
				{
					case 1 : 
					{
						ManagerTalk = gameManager.TextData[3956];
						break;
					}
					case 2 : 
					{
						ManagerTalk = gameManager.TextData[3957];
						break;
					}
					case 3 : 
					{
						ManagerTalk = gameManager.TextData[3958];
						break;
					}
					case 4 : 
					{
						ManagerTalk = gameManager.TextData[3959];
						break;
					}
					case 5 : 
					{
						ManagerTalk = gameManager.TextData[3960];
						break;
					}
					case 6 : 
					{
						ManagerTalk = gameManager.TextData[3961];
						break;
					}
					case 7 : 
					{
						ManagerTalk = gameManager.TextData[3962];
						break;
					}
					case 8 : 
					{
						ManagerTalk = gameManager.TextData[3963];
						break;
					}
					case 9 : 
					{
						ManagerTalk = gameManager.TextData[3964];
						break;
					}
					case 10 : 
					{
						ManagerTalk = gameManager.TextData[3965];
						break;
					}
					case 11 : 
					{
						ManagerTalk = gameManager.TextData[3966];
						break;
					}
					case 12 : 
					{
						ManagerTalk = gameManager.TextData[3967];
						break;
					}
					case 13 : 
					{
						ManagerTalk = gameManager.TextData[3968];
						break;
					}
					case 14 : 
					{
						ManagerTalk = gameManager.TextData[3969];
						break;
					}
					case 15 : 
					{
						ManagerTalk = gameManager.TextData[3970];
						break;
					}
				}
				break;
          }
          // Value 99 follows value 96's block directly and has fourteen lines.
          case 99:
          {
				// Range(1, 15) yields 1 to 14 for the fourteen cases that read 3971 through 3984.
				// Roll 14 reads 3984, the last index used by the shared run.
				switch(Random.Range(1, 15))
				{
					case 1 : 
					{
						ManagerTalk = gameManager.TextData[3971];
						break;
					}
					case 2 : 
					{
						ManagerTalk = gameManager.TextData[3972];
						break;
					}
					case 3 : 
					{
						ManagerTalk = gameManager.TextData[3973];
						break;
					}
					case 4 : 
					{
						ManagerTalk = gameManager.TextData[3974];
						break;
					}
					case 5 : 
					{
						ManagerTalk = gameManager.TextData[3975];
						break;
					}
					case 6 : 
					{
						ManagerTalk = gameManager.TextData[3976];
						break;
					}
					case 7 : 
					{
						ManagerTalk = gameManager.TextData[3977];
						break;
					}
					case 8 : 
					{
						ManagerTalk = gameManager.TextData[3978];
						break;
					}
					case 9 : 
					{
						ManagerTalk = gameManager.TextData[3979];
						break;
					}
					case 10 : 
					{
						ManagerTalk = gameManager.TextData[3980];
						break;
					}
					case 11 : 
					{
						ManagerTalk = gameManager.TextData[3981];
						break;
					}
					case 12 : 
					{
						ManagerTalk = gameManager.TextData[3982];
						break;
					}
					case 13 : 
					{
						ManagerTalk = gameManager.TextData[3983];
						break;
					}
					case 14 : 
					{
						ManagerTalk = gameManager.TextData[3984];
						break;
					}
				}
				break;
          }
		}
	}
}
