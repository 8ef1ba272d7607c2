/*
 * Manages where seventeen fixed Npc fields work as secretaries: each has a secretary flag, a
 * WorkPosition of 0, 1 or 2, and an icon in one of three panel groups, with
 * Secretary_Icon_Group_1, 2 and 3 matching positions 0, 1 and 2. SecretaryArrange places and
 * labels one Npc's icon from its portrait string and current state. SecretaryArrangeSwitch_Btn
 * reads that label back to find the Npc, steps its position and moves the icon to the matching
 * group. It then refreshes the group layouts and the three count labels using the three counting
 * methods. SecreIcon_WorkPosition separately refreshes a second icon set from the same Npc state.
 */
using UnityEngine;
using UnityEngine.Purchasing;

public partial class GameManager : Dalronor.EventHandler, IStoreListener {

	/// <summary>
	/// Spawns the effect prefab under obj and plays its scale, alpha and rotation tweens from the
	/// start. The prefab must carry all three tween components, or GetComponent returns null and
	/// the matching call throws.
	/// </summary>
	void SecretarySystem_Work_TargetEffect(GameObject obj , int x , int y , int z)
	{
		
		GameObject secobj = Instantiate(SecretaryEffectObj, transform.position, Quaternion.identity) as GameObject;
		// The parent is set before the local scale and position below, so those values are read
		// relative to obj rather than to the world.
		secobj.transform.parent = obj.transform;
        secobj.transform.localScale = new Vector3(1f, 1f, 1f);
		// x, y and z are ints and are widened to floats, so the offset from obj is always whole
		// units, e.g. (0, 40, 0).
		secobj.transform.localPosition = new Vector3(x, y, z);

		// Each tween is reset before Play so it starts from its start value every time, not from
		// wherever a previous run left it.
		secobj.GetComponent<TweenScale>().ResetToBeginning();
		secobj.GetComponent<TweenScale>().Play(true);


		secobj.GetComponent<TweenAlpha>().ResetToBeginning();
		secobj.GetComponent<TweenAlpha>().Play(true);

		secobj.GetComponent<TweenRotation>().ResetToBeginning();
		secobj.GetComponent<TweenRotation>().Play(true);

	}
	
	/// <summary>
	/// Refreshes the work-position badge and grade label on each of the seventeen icons under
	/// SecretaryIcon_Group. A badge is hidden when the Npc already works in the currently active
	/// view and otherwise shows that Npc's position text. Icons are matched to Npcs by loop index,
	/// not by portrait number, so Secretary_4 here is npc_9, not the fourth portrait.
	/// </summary>
	void SecreIcon_WorkPosition()
	{
		// Starts as npc_1 only so the variable has a value; every index from 1 to 17 reassigns it
		// below.
		Npc npc = npc_1;

		// Fixed order from icon index to Npc, e.g. i = 4 selects npc_9 and i = 9 selects npc_96;
		// changing it re-links which icon shows which Npc.
		for(int i = 1; i <= 17; i++)
		{
			if(i == 1)
			{
				npc = npc_1;
			}
			
			if(i == 2)
			{
				npc = npc_3;
			}
			
			if(i == 3)
			{
				npc = npc_4;
			}
			
			if(i == 4)
			{
				npc = npc_9;
			}
			
			if(i == 5)
			{
				npc = npc_12;
			}
			
			if(i == 6)
			{
				npc = npc_13;
			}
			
			if(i == 7)
			{
				npc = npc_5;
			}
			
			if(i == 8)
			{
				npc = npc_11;
			}
			
			if(i == 9)
			{
				npc = npc_96;
			}
			
			if(i == 10)
			{
				npc = npc_8;
			}
			
			if(i == 11)
			{
				npc = npc_23;
			}
			
			if(i == 12)
			{
				npc = npc_25;
			}
			
			if(i == 13)
			{
				npc = npc_27;
			}
			
			if(i == 14)
			{
				npc = npc_28;
			}
			
			if(i == 15)
			{
				npc = npc_29;
			}
			
			if(i == 16)
			{
				npc = npc_30;
			}
			
			if(i == 17)
			{
				npc = npc_31;
			}

			
			// The badge is re-enabled first on every pass so a hide from an earlier refresh does
			// not carry over into a different view.
			SecretaryIcon_Group.transform.FindChild("Secretary_" + i).FindChild("WorkPostition").gameObject.SetActive(true);
			
			// Position 0 is hidden in HouseMini and labelled TextData[16] in the two world views;
			// if none of the three views is active, the label keeps its previous text.
			if(npc.WorkPosition == 0)
			{
				if(HouseMini.activeSelf )
				{
					SecretaryIcon_Group.transform.FindChild("Secretary_" + i).FindChild("WorkPostition").gameObject.SetActive(false);
				}
				
				if(Company_World.activeSelf )
				{
					SecretaryIcon_Group.transform.FindChild("Secretary_" + i).FindChild("WorkPostition").FindChild("Work_Label").GetComponent<UILabel>().text = TextData[16];
				}
				
				if(Global_World.activeSelf )
				{
					SecretaryIcon_Group.transform.FindChild("Secretary_" + i).FindChild("WorkPostition").FindChild("Work_Label").GetComponent<UILabel>().text = TextData[16];
				}
				
			}
			
			// Position 1 is hidden in Company_World and labelled TextData[19] in the other two
			// views.
			if(npc.WorkPosition == 1)
			{
				if(HouseMini.activeSelf )
				{
					SecretaryIcon_Group.transform.FindChild("Secretary_" + i).FindChild("WorkPostition").FindChild("Work_Label").GetComponent<UILabel>().text = TextData[19];
				}
				
				if(Company_World.activeSelf )
				{
					SecretaryIcon_Group.transform.FindChild("Secretary_" + i).FindChild("WorkPostition").gameObject.SetActive(false);
				}
				
				if(Global_World.activeSelf )
				{
					SecretaryIcon_Group.transform.FindChild("Secretary_" + i).FindChild("WorkPostition").FindChild("Work_Label").GetComponent<UILabel>().text = TextData[19];
				}
				
			}
			
			
			// Position 2 is hidden in Global_World and labelled TextData[20] elsewhere; any
			// position outside 0 to 2 leaves the badge visible with unchanged text.
			if(npc.WorkPosition == 2)
			{
				if(HouseMini.activeSelf )
				{
					SecretaryIcon_Group.transform.FindChild("Secretary_" + i).FindChild("WorkPostition").FindChild("Work_Label").GetComponent<UILabel>().text = TextData[20];
				}
				
				if(Company_World.activeSelf )
				{
					SecretaryIcon_Group.transform.FindChild("Secretary_" + i).FindChild("WorkPostition").FindChild("Work_Label").GetComponent<UILabel>().text = TextData[20];
				}
				
				if(Global_World.activeSelf )
				{
					SecretaryIcon_Group.transform.FindChild("Secretary_" + i).FindChild("WorkPostition").gameObject.SetActive(false);
				}
				
			}
			
			
			// Only a positive grade is shown, e.g. grade 3 becomes the text "3"; zero or a
			// negative grade hides the label.
			if(npc.Grade > 0)
			{
				SecretaryIcon_Group.transform.FindChild("Secretary_" + i).FindChild("Secretary_Grade").gameObject.SetActive(true);
				SecretaryIcon_Group.transform.FindChild("Secretary_" + i).FindChild("Secretary_Grade").GetComponent<UILabel>().text = string.Format("{0}" , npc.Grade);

				
			}
			else
			{
				SecretaryIcon_Group.transform.FindChild("Secretary_" + i).FindChild("Secretary_Grade").gameObject.SetActive(false);
			}
			
			
		}
	}

	/// <summary>
	/// Counts the Npcs that are secretaries (flag exactly 1) and assigned to position 0, giving 0
	/// to 17. For example, if npc_1 and npc_5 are secretaries at 0 and npc_3 is at 0 with flag 0,
	/// the result is 2.
	/// </summary>
	int SecretaryArrange_BuildNum()
	{
		
		int build = 0;
		
		if(npc_1.secretary == 1 && npc_1.WorkPosition == 0 )
		{
			build += 1;
		}
		
		if(npc_3.secretary == 1 && npc_3.WorkPosition == 0 )
		{
			build += 1;
		}
		
		if(npc_4.secretary == 1 && npc_4.WorkPosition == 0 )
		{
			build += 1;
		}
		
		if(npc_9.secretary == 1 && npc_9.WorkPosition == 0 )
		{
			build += 1;
		}
		
		if(npc_12.secretary == 1 && npc_12.WorkPosition == 0 )
		{
			build += 1;
		}
		
		if(npc_13.secretary == 1 && npc_13.WorkPosition == 0 )
		{
			build += 1;
		}
		
		if(npc_5.secretary == 1 && npc_5.WorkPosition == 0 )
		{
			build += 1;
		}
		
		if(npc_11.secretary == 1 && npc_11.WorkPosition == 0 )
		{
			build += 1;
		}
		
		if(npc_96.secretary == 1 && npc_96.WorkPosition == 0 )
		{
			build += 1;
		}
		
		if(npc_8.secretary == 1 && npc_8.WorkPosition == 0 )
		{
			build += 1;
		}
		
		if(npc_23.secretary == 1 && npc_23.WorkPosition == 0 )
		{
			build += 1;
		}
		
		if(npc_25.secretary == 1 && npc_25.WorkPosition == 0 )
		{
			build += 1;
		}
		
		
		if(npc_27.secretary == 1 && npc_27.WorkPosition == 0 )
		{
			build += 1;
		}
		
		if(npc_28.secretary == 1 && npc_28.WorkPosition == 0 )
		{
			build += 1;
		}
		
		if(npc_29.secretary == 1 && npc_29.WorkPosition == 0 )
		{
			build += 1;
		}
		
		if(npc_30.secretary == 1 && npc_30.WorkPosition == 0 )
		{
			build += 1;
		}
		
		if(npc_31.secretary == 1 && npc_31.WorkPosition == 0 )
		{
			build += 1;
		}
		

		return build;
		
	}
	
	/// <summary>
	/// Same check as SecretaryArrange_BuildNum over the same seventeen Npcs, but for position 1.
	/// Npcs with a secretary flag other than 1 are never counted.
	/// </summary>
	int SecretaryArrange_CompanyNum()
	{
		
		int company = 0;
		
		if(npc_1.secretary == 1 && npc_1.WorkPosition == 1 )
		{
			company += 1;
		}
		
		if(npc_3.secretary == 1 && npc_3.WorkPosition == 1 )
		{
			company += 1;
		}
		
		if(npc_4.secretary == 1 && npc_4.WorkPosition == 1 )
		{
			company += 1;
		}
		
		if(npc_9.secretary == 1 && npc_9.WorkPosition == 1 )
		{
			company += 1;
		}
		
		if(npc_12.secretary == 1 && npc_12.WorkPosition == 1 )
		{
			company += 1;
		}
		
		if(npc_13.secretary == 1 && npc_13.WorkPosition == 1 )
		{
			company += 1;
		}
		
		if(npc_5.secretary == 1 && npc_5.WorkPosition == 1 )
		{
			company += 1;
		}
		
		if(npc_11.secretary == 1 && npc_11.WorkPosition == 1 )
		{
			company += 1;
		}
		
		if(npc_96.secretary == 1 && npc_96.WorkPosition == 1 )
		{
			company += 1;
		}
		
		if(npc_8.secretary == 1 && npc_8.WorkPosition == 1 )
		{
			company += 1;
		}
		
		if(npc_23.secretary == 1 && npc_23.WorkPosition == 1 )
		{
			company += 1;
		}
		
		if(npc_25.secretary == 1 && npc_25.WorkPosition == 1 )
		{
			company += 1;
		}
		
		
		if(npc_27.secretary == 1 && npc_27.WorkPosition == 1 )
		{
			company += 1;
		}
		
		if(npc_28.secretary == 1 && npc_28.WorkPosition == 1 )
		{
			company += 1;
		}
		
		if(npc_29.secretary == 1 && npc_29.WorkPosition == 1 )
		{
			company += 1;
		}
		
		if(npc_30.secretary == 1 && npc_30.WorkPosition == 1 )
		{
			company += 1;
		}
		
		if(npc_31.secretary == 1 && npc_31.WorkPosition == 1 )
		{
			company += 1;
		}
		

		return company;
		
	}
	
	/// <summary>
	/// Same check for position 2. Across the three counts an Npc is counted at most once, and one
	/// with a position outside 0 to 2 is counted in none, so the three sums add to at most 17.
	/// </summary>
	int SecretaryArrange_CountryNum()
	{
		
		int country = 0;
		
		if(npc_1.secretary == 1 && npc_1.WorkPosition == 2 )
		{
			country += 1;
		}
		
		if(npc_3.secretary == 1 && npc_3.WorkPosition == 2 )
		{
			country += 1;
		}
		
		if(npc_4.secretary == 1 && npc_4.WorkPosition == 2 )
		{
			country += 1;
		}
		
		if(npc_9.secretary == 1 && npc_9.WorkPosition == 2 )
		{
			country += 1;
		}
		
		if(npc_12.secretary == 1 && npc_12.WorkPosition == 2 )
		{
			country += 1;
		}
		
		if(npc_13.secretary == 1 && npc_13.WorkPosition == 2 )
		{
			country += 1;
		}
		
		if(npc_5.secretary == 1 && npc_5.WorkPosition == 2 )
		{
			country += 1;
		}
		
		if(npc_11.secretary == 1 && npc_11.WorkPosition == 2 )
		{
			country += 1;
		}
		
		if(npc_96.secretary == 1 && npc_96.WorkPosition == 2 )
		{
			country += 1;
		}
		
		if(npc_8.secretary == 1 && npc_8.WorkPosition == 2 )
		{
			country += 1;
		}
		
		if(npc_23.secretary == 1 && npc_23.WorkPosition == 2 )
		{
			country += 1;
		}
		
		if(npc_25.secretary == 1 && npc_25.WorkPosition == 2 )
		{
			country += 1;
		}
		
		
		if(npc_27.secretary == 1 && npc_27.WorkPosition == 2 )
		{
			country += 1;
		}
		
		if(npc_28.secretary == 1 && npc_28.WorkPosition == 2 )
		{
			country += 1;
		}
		
		if(npc_29.secretary == 1 && npc_29.WorkPosition == 2 )
		{
			country += 1;
		}
		
		if(npc_30.secretary == 1 && npc_30.WorkPosition == 2 )
		{
			country += 1;
		}
		
		if(npc_31.secretary == 1 && npc_31.WorkPosition == 2 )
		{
			country += 1;
		}
		

		return country;
		
	}
	
	
	
	/// <summary>
	/// Shows, labels and files one Npc's icon in the arrange panel. The icon is found by the number
	/// in its portrait string, then moved to the group for its WorkPosition, or hidden if the Npc
	/// is not a secretary. The label text written here is what SecretaryArrangeSwitch_Btn later
	/// uses to identify the Npc.
	/// </summary>
	void SecretaryArrange(Npc npc)
	{

		
		// Stays 0 when the portrait matches none of the listed strings, in which case the lookups
		// below search for Secretary_0.
		int num = 0;


		
		// Each portrait maps to its own number, e.g. "charFace_12" gives 12, so the icon searched
		// for is Secretary_12.
		if(npc.imagePortrait == "charFace_1")
		{
			num = 1;
		}
		
		if(npc.imagePortrait == "charFace_3")
		{
			num = 3;
		}
		
		if(npc.imagePortrait == "charFace_4")
		{
			num = 4;
		}
		
		if(npc.imagePortrait == "charFace_5")
		{
			num = 5;
		}
		
		if(npc.imagePortrait == "charFace_8")
		{
			num = 8;
		}
		
		if(npc.imagePortrait == "charFace_9")
		{
			num = 9;
		}
		
		if(npc.imagePortrait == "charFace_11")
		{
			num = 11;
		}
		
		if(npc.imagePortrait == "charFace_12")
		{
			num = 12;
		}
		
		if(npc.imagePortrait == "charFace_13")
		{
			num = 13;
		}
		
		if(npc.imagePortrait == "charFace_23")
		{
			num = 23;
		}
		
		if(npc.imagePortrait == "charFace_25")
		{
			num = 25;
		}
		
		if(npc.imagePortrait == "charFace_27")
		{
			num = 27;
		}
		
		if(npc.imagePortrait == "charFace_96")
		{
			num = 96;
		}
		
		if(npc.imagePortrait == "charFace_28")
		{
			num = 28;
		}
		
		if(npc.imagePortrait == "charFace_29")
		{
			num = 29;
		}
		
		if(npc.imagePortrait == "charFace_30")
		{
			num = 30;
		}
		
		if(npc.imagePortrait == "charFace_31")
		{
			num = 31;
		}

		// Defaults to 1 and is overwritten by each later group where the icon is found, so the
		// last group that holds it wins.
		int group = 1;

		// FindChild returns null when the icon is not a child of this group, and the chained
		// access then throws. The empty catch turns that into "not in this group" and moves on.
		try
		{
			SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").FindChild("Secretary_" + num ).gameObject.SetActive(true);
			// The portrait string is stored as the label text so the switch button can map a
			// clicked icon back to its Npc.
			SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").FindChild("Secretary_" + num ).FindChild("Secretary_Label").GetComponent<UILabel>().text = npc.imagePortrait;


		}
		catch(System.NullReferenceException)
		{
			
		}
		
		
		
		try
		{
			SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").FindChild("Secretary_" + num ).gameObject.SetActive(true);
			SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").FindChild("Secretary_" + num ).FindChild("Secretary_Label").GetComponent<UILabel>().text = npc.imagePortrait;
			
			// Reached only if both lines above succeeded. For an icon under Group_3, the first two
			// tries throw, and group ends as 3.
			group = 2;
		}
		catch(System.NullReferenceException)
		{
			
		}
		
		
		try
		{
			SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").FindChild("Secretary_" + num ).gameObject.SetActive(true);
			SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").FindChild("Secretary_" + num ).FindChild("Secretary_Label").GetComponent<UILabel>().text = npc.imagePortrait;
			
			group = 3;
		}
		catch(System.NullReferenceException)
		{
			
		}
		

		// Reparents the icon from the group it was found in to the group for its position: 0 goes
		// to Group_1, 1 to Group_2 and 2 to Group_3. The grids are not repositioned in this
		// method.
		if(npc.secretary == 1 )
		{

			if(npc.WorkPosition == 0)
			{
				SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_" + group ).FindChild("Secretary_" + num ).transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_1").transform;
			}
			else if(npc.WorkPosition == 1)
			{
				SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_" + group ).FindChild("Secretary_" + num ).transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_2").transform;
			}
			else if(npc.WorkPosition == 2)
			{
				SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_" + group ).FindChild("Secretary_" + num ).transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_3").transform;
			}
			
		}
		else if(npc.secretary == 0)
		{
			// A secretary flag of 0 hides the icon; any other flag value that is not 1 leaves it
			// as found.
			SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_" + group ).FindChild("Secretary_" + num ).gameObject.SetActive(false);
		}

	}

	/// <summary>
	/// Click handler for an arrange icon. It moves the matching Npc to the next position in the
	/// cycle 0, 1, 2, 0 and moves the icon into that position's group. It then lays out all three
	/// groups again and rewrites the three count labels. The secretary flag is not checked here,
	/// but the counts still include only Npcs whose flag is 1.
	/// </summary>
	public void SecretaryArrangeSwitch_Btn(GameObject SecreIcon)
	{
		

		// This is the portrait string that SecretaryArrange wrote into the label, so the icon must
		// have been set up there first. A name that matches no branch changes no Npc, but the
		// grids and labels are still refreshed.
		string name = SecreIcon.transform.FindChild("Secretary_Label").GetComponent<UILabel>().text;
		

		
		// else-if makes each press advance exactly one step. For example, npc_1 at 0 becomes 1 and
		// its icon moves to Group_2; separate ifs would run 0 to 1 to 2 to 0 in one press.
		if(name == "charFace_1")
		{
			if(npc_1.WorkPosition == 0)
			{
				npc_1.WorkPosition = 1;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_2").transform;
			}
			else if(npc_1.WorkPosition == 1)
			{
				npc_1.WorkPosition = 2;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_3").transform;
			}
			else if(npc_1.WorkPosition == 2)
			{
				// From 2 the cycle wraps back to 0 and Group_1; a position outside 0 to 2 matches
				// no branch and stays as it is.
				npc_1.WorkPosition = 0;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_1").transform;
			}
			
		}

		if(name == "charFace_3")
		{
			if(npc_3.WorkPosition == 0)
			{
				npc_3.WorkPosition = 1;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_2").transform;
			}
			else if(npc_3.WorkPosition == 1)
			{
				npc_3.WorkPosition = 2;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_3").transform;
			}
			else if(npc_3.WorkPosition == 2)
			{
				npc_3.WorkPosition = 0;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_1").transform;
			}
			
		}
		
		if(name == "charFace_4")
		{
			if(npc_4.WorkPosition == 0)
			{
				npc_4.WorkPosition = 1;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_2").transform;
			}
			else if(npc_4.WorkPosition == 1)
			{
				npc_4.WorkPosition = 2;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_3").transform;
			}
			else if(npc_4.WorkPosition == 2)
			{
				npc_4.WorkPosition = 0;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_1").transform;
			}
			
		}
		
		if(name == "charFace_9")
		{
			if(npc_9.WorkPosition == 0)
			{
				npc_9.WorkPosition = 1;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_2").transform;
			}
			else if(npc_9.WorkPosition == 1)
			{
				npc_9.WorkPosition = 2;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_3").transform;
			}
			else if(npc_9.WorkPosition == 2)
			{
				npc_9.WorkPosition = 0;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_1").transform;
			}
			
		}
		
		if(name == "charFace_12")
		{
			if(npc_12.WorkPosition == 0)
			{
				npc_12.WorkPosition = 1;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_2").transform;
			}
			else if(npc_12.WorkPosition == 1)
			{
				npc_12.WorkPosition = 2;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_3").transform;
			}
			else if(npc_12.WorkPosition == 2)
			{
				npc_12.WorkPosition = 0;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_1").transform;
			}
			
		}
		
		if(name == "charFace_13")
		{
			if(npc_13.WorkPosition == 0)
			{
				npc_13.WorkPosition = 1;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_2").transform;
			}
			else if(npc_13.WorkPosition == 1)
			{
				npc_13.WorkPosition = 2;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_3").transform;
			}
			else if(npc_13.WorkPosition == 2)
			{
				npc_13.WorkPosition = 0;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_1").transform;
			}
			
		}
		
		if(name == "charFace_5")
		{
			if(npc_5.WorkPosition == 0)
			{
				npc_5.WorkPosition = 1;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_2").transform;
			}
			else if(npc_5.WorkPosition == 1)
			{
				npc_5.WorkPosition = 2;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_3").transform;
			}
			else if(npc_5.WorkPosition == 2)
			{
				npc_5.WorkPosition = 0;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_1").transform;
			}
			
		}
		
		if(name == "charFace_11")
		{
			if(npc_11.WorkPosition == 0)
			{
				npc_11.WorkPosition = 1;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_2").transform;
			}
			else if(npc_11.WorkPosition == 1)
			{
				npc_11.WorkPosition = 2;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_3").transform;
			}
			else if(npc_11.WorkPosition == 2)
			{
				npc_11.WorkPosition = 0;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_1").transform;
			}
			
		}
		
		if(name == "charFace_96")
		{
			if(npc_96.WorkPosition == 0)
			{
				npc_96.WorkPosition = 1;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_2").transform;
			}
			else if(npc_96.WorkPosition == 1)
			{
				npc_96.WorkPosition = 2;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_3").transform;
			}
			else if(npc_96.WorkPosition == 2)
			{
				npc_96.WorkPosition = 0;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_1").transform;
			}
			
		}
		
		if(name == "charFace_8")
		{
			if(npc_8.WorkPosition == 0)
			{
				npc_8.WorkPosition = 1;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_2").transform;
			}
			else if(npc_8.WorkPosition == 1)
			{
				npc_8.WorkPosition = 2;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_3").transform;
			}
			else if(npc_8.WorkPosition == 2)
			{
				npc_8.WorkPosition = 0;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_1").transform;
			}
			
		}
		
		if(name == "charFace_23")
		{
			if(npc_23.WorkPosition == 0)
			{
				npc_23.WorkPosition = 1;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_2").transform;
			}
			else if(npc_23.WorkPosition == 1)
			{
				npc_23.WorkPosition = 2;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_3").transform;
			}
			else if(npc_23.WorkPosition == 2)
			{
				npc_23.WorkPosition = 0;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_1").transform;
			}
			
		}
		
		if(name == "charFace_25")
		{
			if(npc_25.WorkPosition == 0)
			{
				npc_25.WorkPosition = 1;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_2").transform;
			}
			else if(npc_25.WorkPosition == 1)
			{
				npc_25.WorkPosition = 2;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_3").transform;
			}
			else if(npc_25.WorkPosition == 2)
			{
				npc_25.WorkPosition = 0;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_1").transform;
			}
			
		}
		
		if(name == "charFace_27")
		{
			if(npc_27.WorkPosition == 0)
			{
				npc_27.WorkPosition = 1;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_2").transform;
			}
			else if(npc_27.WorkPosition == 1)
			{
				npc_27.WorkPosition = 2;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_3").transform;
			}
			else if(npc_27.WorkPosition == 2)
			{
				npc_27.WorkPosition = 0;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_1").transform;
			}
			
		}
		
		if(name == "charFace_28")
		{
			if(npc_28.WorkPosition == 0)
			{
				npc_28.WorkPosition = 1;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_2").transform;
			}
			else if(npc_28.WorkPosition == 1)
			{
				npc_28.WorkPosition = 2;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_3").transform;
			}
			else if(npc_28.WorkPosition == 2)
			{
				npc_28.WorkPosition = 0;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_1").transform;
			}
			
		}
		
		if(name == "charFace_29")
		{
			if(npc_29.WorkPosition == 0)
			{
				npc_29.WorkPosition = 1;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_2").transform;
			}
			else if(npc_29.WorkPosition == 1)
			{
				npc_29.WorkPosition = 2;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_3").transform;
			}
			else if(npc_29.WorkPosition == 2)
			{
				npc_29.WorkPosition = 0;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_1").transform;
			}
			
		}
		
		
		if(name == "charFace_30")
		{
			if(npc_30.WorkPosition == 0)
			{
				npc_30.WorkPosition = 1;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_2").transform;
			}
			else if(npc_30.WorkPosition == 1)
			{
				npc_30.WorkPosition = 2;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_3").transform;
			}
			else if(npc_30.WorkPosition == 2)
			{
				npc_30.WorkPosition = 0;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_1").transform;
			}
			
		}
		
		
		if(name == "charFace_31")
		{
			if(npc_31.WorkPosition == 0)
			{
				npc_31.WorkPosition = 1;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_2").transform;
			}
			else if(npc_31.WorkPosition == 1)
			{
				npc_31.WorkPosition = 2;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_3").transform;
			}
			else if(npc_31.WorkPosition == 2)
			{
				npc_31.WorkPosition = 0;
				SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_1").transform;
			}
			
		}

		// All three grids are laid out again because the icon has left one group and joined
		// another, and both need their children rearranged.
		SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_1").GetComponent<UIGrid>().Reposition();
		SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_2").GetComponent<UIGrid>().Reposition();
		SecretaryArrange_Panel.transform.FindChild( "Secretary_Icon_Group_3").GetComponent<UIGrid>().Reposition();
		
		// Each label is TextData[1006], 1007 or 1008, then a space, the count and TextData[200]; a
		// count of 2 gives "<text> 2<suffix>". The counts are taken after the position change
		// above, so they show the new state.
		SecretaryArrange_Panel.transform.FindChild("Building_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1006], SecretaryArrange_BuildNum(), TextData[200]);
		SecretaryArrange_Panel.transform.FindChild("Company_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1007], SecretaryArrange_CompanyNum(), TextData[200]);
		SecretaryArrange_Panel.transform.FindChild("Country_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1008], SecretaryArrange_CountryNum(), TextData[200]);

	}
	
}
