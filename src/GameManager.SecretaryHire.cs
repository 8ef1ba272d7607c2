/*
 * Handles a secretary screen: hiring, dismissing, appointing and clearing the head secretary, plus
 * per-npc work-time adjustments and a grade-to-count formula. Each button reads an npc id from the
 * clicked panel's NpcNum_Label, changes that npc's secretary flag or gamedata.Manager (0 means no
 * head), posts a SystemMessage, and then reruns a shared refresh chain. The npc_N objects,
 * gamedata.Manager and gamedata.Company are the shared state. Hire and dismiss call Manager_Reset
 * before Manager_Set, so a vacant head slot is refilled before Manager_Set runs.
 */
using UnityEngine;

public partial class GameManager : Dalronor.EventHandler, UnityEngine.Purchasing.IStoreListener
{
	/// <summary>
	/// Hires the npc named on the panel by setting its secretary flag to 1. Only the ids in the
	/// branches below are handled; any other id changes no npc, but the refresh chain at the end
	/// still runs. The sound plays before the company check, so the click is heard even when hiring
	/// is refused.
	/// </summary>
	public void HireSecre_Btn(GameObject SecrePanel)
	{
        SoundEffect_Select(9);
		// Hiring needs a company: with Company at 0 the method shows a message and returns before
		// it parses or refreshes anything.
		if (gamedata.Company == 0)
		{
			SystemMessage (TextData[3754]);
			return;
		}
		// The id comes from the label text, so that text must be a whole number. Text such as
		// "abc" makes Convert.ToInt32 throw a FormatException, and the chain below does not run.
		int npcId = System.Convert.ToInt32 (SecrePanel.transform.FindChild ("NpcNum_Label").GetComponent<UILabel>().text);

		// The ifs are independent rather than else-if, but at most one can match because each
		// compares the same id with a different constant.
		if (npcId == 1)
		{
			npc_1.secretary = 1;
			SystemMessage (npc_1.nickname_1 + " " + npc_1.name + TextData[3755]);
		}
		if (npcId == 3)
		{
			npc_3.secretary = 1;
			SystemMessage (npc_3.nickname_1 + " " + npc_3.name + TextData[3755]);
		}
		if (npcId == 4)
		{
			npc_4.secretary = 1;
			SystemMessage (npc_4.nickname_1 + " " + npc_4.name + TextData[3755]);
		}
		if (npcId == 9)
		{
			npc_9.secretary = 1;
			SystemMessage (npc_9.nickname_1 + " " + npc_9.name + TextData[3755]);
		}
		if (npcId == 12)
		{
			npc_12.secretary = 1;
			SystemMessage (npc_12.nickname_1 + " " + npc_12.name + TextData[3755]);
		}
		if (npcId == 13)
		{
			npc_13.secretary = 1;
			SystemMessage (npc_13.nickname_1 + " " + npc_13.name + TextData[3755]);
		}
		if (npcId == 5)
		{
			npc_5.secretary = 1;
			SystemMessage (npc_5.nickname_1 + " " + npc_5.name + TextData[3755]);
		}
		if (npcId == 11)
		{
			npc_11.secretary = 1;
			SystemMessage (npc_11.nickname_1 + " " + npc_11.name + TextData[3755]);
		}
		if (npcId == 96)
		{
			npc_96.secretary = 1;
			SystemMessage (npc_96.nickname_1 + " " + npc_96.name + TextData[3755]);
		}
		if (npcId == 8)
		{
			npc_8.secretary = 1;
			SystemMessage (npc_8.nickname_1 + " " + npc_8.name + TextData[3755]);
		}
		if (npcId == 23)
		{
			npc_23.secretary = 1;
			SystemMessage (npc_23.nickname_1 + " " + npc_23.name + TextData[3755]);
		}
		if (npcId == 25)
		{
			npc_25.secretary = 1;
			SystemMessage (npc_25.nickname_1 + " " + npc_25.name + TextData[3755]);
		}
		if (npcId == 27)
		{
			npc_27.secretary = 1;
			SystemMessage (npc_27.nickname_1 + " " + npc_27.name + TextData[3755]);
		}	
        if (npcId == 28)
        {
            npc_28.secretary = 1;
            SystemMessage(npc_28.nickname_1 + " " + npc_28.name + TextData[3755]);
        }
        if (npcId == 29)
        {
            npc_29.secretary = 1;
            SystemMessage(npc_29.nickname_1 + " " + npc_29.name + TextData[3755]);
        }
        if (npcId == 30)
        {
            npc_30.secretary = 1;
            SystemMessage(npc_30.nickname_1 + " " + npc_30.name + TextData[3755]);
        }
        if (npcId == 31)
        {
            npc_31.secretary = 1;
            SystemMessage(npc_31.nickname_1 + " " + npc_31.name + TextData[3755]);
        }

        // These refresh calls run in the same order as in DismissSecre_Btn. Manager_Reset comes
        // before Manager_Set so that a head is already picked when Manager_Set runs.
        SecreGradeApply();
		SecretaryInfo(House_Panel);
        Manager_Reset();
		Manager_Set();
		SecretaryIconInit();
		Company_Price();
	}
    /// <summary>
    /// Picks a head only when none is set, taking the first hired secretary in a fixed priority
    /// order from npc_31 down to npc_1. For example, with npc_3 and npc_9 hired and Manager at 0,
    /// Manager becomes 9. If nobody is hired, Manager stays 0. A head that is already set is never
    /// replaced here.
    /// </summary>
    private void Manager_Reset()
    {
        if (gamedata.Manager == 0)
        {
            // The order runs exactly opposite to the hire and slot order used in the button
            // handlers. Later entries there therefore win here.
            if (npc_31.secretary == 1) { gamedata.Manager = 31; }
            else if (npc_30.secretary == 1) { gamedata.Manager = 30; }
            else if (npc_29.secretary == 1) { gamedata.Manager = 29; }
            else if (npc_28.secretary == 1) { gamedata.Manager = 28; }
            else if (npc_27.secretary == 1) { gamedata.Manager = 27; }
            else if (npc_25.secretary == 1) { gamedata.Manager = 25; }
            else if (npc_23.secretary == 1) { gamedata.Manager = 23; }
            else if (npc_8.secretary == 1) { gamedata.Manager = 8; }
            else if (npc_96.secretary == 1) { gamedata.Manager = 96; }
            else if (npc_11.secretary == 1) { gamedata.Manager = 11; }
            else if (npc_5.secretary == 1) { gamedata.Manager = 5; }
            else if (npc_13.secretary == 1) { gamedata.Manager = 13; }
            else if (npc_12.secretary == 1) { gamedata.Manager = 12; }
            else if (npc_9.secretary == 1) { gamedata.Manager = 9; }
            else if (npc_4.secretary == 1) { gamedata.Manager = 4; }
            else if (npc_3.secretary == 1) { gamedata.Manager = 3; }
            else if (npc_1.secretary == 1) { gamedata.Manager = 1; }
        }
    }

    /// <summary>
    /// Clears the npc's secretary flag and, if that npc was head, clears Manager. Unlike hiring,
    /// this has no company check.
    /// </summary>
    public void DismissSecre_Btn(GameObject SecrePanel)
	{
        // Same parsing rule as in hiring: non-numeric label text throws before any state changes.
        int npcId = System.Convert.ToInt32(SecrePanel.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text);

		if (npcId == 1)
		{
			npc_1.secretary = 0;
			SystemMessage (npc_1.nickname_1 + " " + npc_1.name + TextData[3756]);
			// For npc ids 1, 3, 4, 9, 12, 13 and 5, the head check compares Manager with the npc's
			// houseId. From npc_11 on, it compares with the literal id.
			if (gamedata.Manager == npc_1.houseId) gamedata.Manager = 0;
		}
		if (npcId == 3)
		{
			npc_3.secretary = 0;
			SystemMessage (npc_3.nickname_1 + " " + npc_3.name + TextData[3756]);
			if (gamedata.Manager == npc_3.houseId) gamedata.Manager = 0;
		}
		if (npcId == 4)
		{
			npc_4.secretary = 0;
			SystemMessage (npc_4.nickname_1 + " " + npc_4.name + TextData[3756]);
			if (gamedata.Manager == npc_4.houseId) gamedata.Manager = 0;
		}
		if (npcId == 9)
		{
			npc_9.secretary = 0;
			SystemMessage (npc_9.nickname_1 + " " + npc_9.name + TextData[3756]);
			if (gamedata.Manager == npc_9.houseId) gamedata.Manager = 0;
		}
		if (npcId == 12)
		{
			npc_12.secretary = 0;
			SystemMessage (npc_12.nickname_1 + " " + npc_12.name + TextData[3756]);
			if (gamedata.Manager == npc_12.houseId) gamedata.Manager = 0;
		}
		if (npcId == 13)
		{
			npc_13.secretary = 0;
			SystemMessage (npc_13.nickname_1 + " " + npc_13.name + TextData[3756]);
			if (gamedata.Manager == npc_13.houseId) gamedata.Manager = 0;
		}
		if (npcId == 5)
		{
			npc_5.secretary = 0;
			SystemMessage (npc_5.nickname_1 + " " + npc_5.name + TextData[3756]);
			if (gamedata.Manager == npc_5.houseId) gamedata.Manager = 0;
		}
		if (npcId == 11)
		{
			npc_11.secretary = 0;
			SystemMessage (npc_11.nickname_1 + " " + npc_11.name + TextData[3756]);
			if (gamedata.Manager == 11) gamedata.Manager = 0;
		}
		if (npcId == 96)
		{
			npc_96.secretary = 0;
			SystemMessage (npc_96.nickname_1 + " " + npc_96.name + TextData[3756]);
			if (gamedata.Manager == 96) gamedata.Manager = 0;
		}
		if (npcId == 8)
		{
			npc_8.secretary = 0;
			SystemMessage (npc_8.nickname_1 + " " + npc_8.name + TextData[3756]);
			if (gamedata.Manager == 8) gamedata.Manager = 0;
		}
		if (npcId == 23)
		{
			npc_23.secretary = 0;
			SystemMessage (npc_23.nickname_1 + " " + npc_23.name + TextData[3756]);
			if (gamedata.Manager == 23) gamedata.Manager = 0;
		}
		if (npcId == 25)
		{
			npc_25.secretary = 0;
			SystemMessage (npc_25.nickname_1 + " " + npc_25.name + TextData[3756]);
			if (gamedata.Manager == 25) gamedata.Manager = 0;
		}
		if (npcId == 27)
		{
			npc_27.secretary = 0;
			SystemMessage (npc_27.nickname_1 + " " + npc_27.name + TextData[3756]);
			if (gamedata.Manager == 27) gamedata.Manager = 0;
		}
        if (npcId == 28)
        {
            npc_28.secretary = 0;
            SystemMessage(npc_28.nickname_1 + " " + npc_28.name + TextData[3756]);
            if (gamedata.Manager == 28) gamedata.Manager = 0;
        }
        if (npcId == 29)
        {
            npc_29.secretary = 0;
            SystemMessage(npc_29.nickname_1 + " " + npc_29.name + TextData[3756]);
            if (gamedata.Manager == 29) gamedata.Manager = 0;
        }
        if (npcId == 30)
        {
            npc_30.secretary = 0;
            SystemMessage(npc_30.nickname_1 + " " + npc_30.name + TextData[3756]);
            if (gamedata.Manager == 30) gamedata.Manager = 0;
        }
        if (npcId == 31)
        {
            npc_31.secretary = 0;
            SystemMessage(npc_31.nickname_1 + " " + npc_31.name + TextData[3756]);
            if (gamedata.Manager == 31) gamedata.Manager = 0;
        }
        // Runs the same refresh chain as hiring. If the dismissed npc was head, Manager is now 0,
        // and Manager_Reset promotes the highest-priority secretary still hired.
        SecreGradeApply();
		SecretaryInfo(House_Panel);
        Manager_Reset();
		Manager_Set();
		SecretaryIconInit();
		Company_Price();
	}

	/// <summary>
	/// Makes the panel's npc the head and highlights its row in the 17-slot Secretary_Grid. It does
	/// not check the npc's secretary flag.
	/// </summary>
	public void AppointHead_Btn(GameObject SecrePanel)
	{
		// First resets all 17 rows to the plain state text so that only one row stays highlighted.
		// The loop bound must match the number of Secretary_N children; a missing child makes
		// FindChild return null and the chained call fail.
		for(int i = 1 ; i <= 17 ; i++)
		{
			Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_" + i).FindChild("NpcState_Label").GetComponent<UILabel>().text = TextData[277];		
		}
		int npcId = System.Convert.ToInt32 (SecrePanel.transform.FindChild ("NpcNum_Label").GetComponent<UILabel>().text);

		// Manager is set before the branches and for any id, including ids with no branch below.
		// In that case no row is highlighted.
		gamedata.Manager = npcId;

		// Slots follow hire order, not npc id. Npc 1 maps to Secretary_1, 3 to 2, 4 to 3, 9 to 4,
		// 12 to 5, 13 to 6, 5 to 7, 11 to 8, 96 to 9, 8 to 10, 23 to 11, and 25 through 31 to 12
		// through 17.
		if (npcId == 1)
		{
			SystemMessage (npc_1.nickname_1 + " " + npc_1.name + TextData[3757]);
			// The [FFFF00]…[-] wrapper is NGUI label colour markup, which shows the state text in
			// yellow.
			Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
		}
		if (npcId == 3)
		{
			SystemMessage (npc_3.nickname_1 + " " + npc_3.name + TextData[3757]);
			Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_2").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
		}
		if (npcId == 4)
		{
			SystemMessage (npc_4.nickname_1 + " " + npc_4.name + TextData[3757]);
			Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_3").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
		}
		if (npcId == 9)
		{
			SystemMessage (npc_9.nickname_1 + " " + npc_9.name + TextData[3757]);
			Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_4").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
		}
		if (npcId == 12)
		{
			// Npcs 12, 13, 5 and 8 use message entry 3758, while the rest use 3757.
			SystemMessage (npc_12.nickname_1 + " " + npc_12.name + TextData[3758]);
			Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_5").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
		}
		if (npcId == 13)
		{
			SystemMessage (npc_13.nickname_1 + " " + npc_13.name + TextData[3758]);
			Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_6").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
		}
		if (npcId == 5)
		{
			SystemMessage (npc_5.nickname_1 + " " + npc_5.name + TextData[3758]);
			Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_7").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
		}
		if (npcId == 11)
		{
			SystemMessage (npc_11.nickname_1 + " " + npc_11.name + TextData[3757]);
			Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_8").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
		}
		if (npcId == 96)
		{
			SystemMessage (npc_96.nickname_1 + " " + npc_96.name + TextData[3757]);
			Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_9").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
		}
		if (npcId == 8)
		{
			SystemMessage (npc_8.nickname_1 + " " + npc_8.name + TextData[3758]);
			Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_10").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
		}
		if (npcId == 23)
		{
			SystemMessage (npc_23.nickname_1 + " " + npc_23.name + TextData[3757]);
			Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_11").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
		}
		if (npcId == 25)
		{
			SystemMessage (npc_25.nickname_1 + " " + npc_25.name + TextData[3757]);
			Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_12").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
		}
		if (npcId == 27)
		{
			SystemMessage (npc_27.nickname_1 + " " + npc_27.name + TextData[3757]);
			Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_13").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
		}
        if (npcId == 28)
        {
            SystemMessage(npc_28.nickname_1 + " " + npc_28.name + TextData[3757]);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_14").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
        }
        if (npcId == 29)
        {
            SystemMessage(npc_29.nickname_1 + " " + npc_29.name + TextData[3757]);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_15").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
        }
        if (npcId == 30)
        {
            SystemMessage(npc_30.nickname_1 + " " + npc_30.name + TextData[3757]);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_16").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
        }
        if (npcId == 31)
        {
            SystemMessage(npc_31.nickname_1 + " " + npc_31.name + TextData[3757]);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_17").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
        }
        // Only SecretaryInfo and Manager_Set run here. Manager_Reset is not needed, because
        // Manager was just set directly.
        SecretaryInfo(House_Panel);	
		Manager_Set();	
	}
	
	/// <summary>
	/// Clears the head appointment.
	/// </summary>
	public void AlreadyHead_Btn(GameObject SecrePanel)
	{
		int npcId = System.Convert.ToInt32 (SecrePanel.transform.FindChild ("NpcNum_Label").GetComponent<UILabel>().text);	

        // This method does not call Manager_Reset, so Manager stays 0 until a later hire or
        // dismiss runs that chain.
        gamedata.Manager = 0;
        // Unlike the other handlers, this one passes the clicked panel to SecretaryInfo rather
        // than House_Panel.
        SecretaryInfo(SecrePanel);
        SystemMessage(TextData[3759]);
    }

    /// <summary>
    /// Overwrites the base work time of npc_1, npc_96 and npc_8 according to their GemOpen flags.
    /// It also resets each current workTime to the new base, so any running timer restarts.
    /// </summary>
    private void SecreSpecialStat()
    {
        // For npc_1, the first two branches cover exactly one of GemOpen_3 and GemOpen_4 being
        // open, which gives 28.5. The third branch covers both being open. With neither open,
        // nothing is written and the existing value stays.
        if((npc_1.GemOpen_3 == 1) && (npc_1.GemOpen_4 != 1))
        {
            npc_1.workTimeStand = 28.5f;
            npc_1.workTime = npc_1.workTimeStand;
        }
        if ((npc_1.GemOpen_3 != 1) && (npc_1.GemOpen_4 == 1))
        {
            npc_1.workTimeStand = 28.5f;
            npc_1.workTime = npc_1.workTimeStand;
        }
        // The two-flag value is the one-flag value reduced again: 28.5 × 0.95 = 27.075.
        if ((npc_1.GemOpen_3 == 1) && (npc_1.GemOpen_4 == 1))
        {
            npc_1.workTimeStand = 27.075f;
            npc_1.workTime = npc_1.workTimeStand;
        }
        // Npc_96 and npc_8 depend only on GemOpen_3. When that flag is not 1, their values are
        // left unchanged rather than restored.
        if(npc_96.GemOpen_3 == 1)
        {
            npc_96.workTimeStand = 14.25f;
            npc_96.workTime = npc_96.workTimeStand;
        }
        if(npc_8.GemOpen_3 == 1)
        {
            npc_8.workTimeStand = 23.75f;
            npc_8.workTime = npc_8.workTimeStand;
        }
        // Called last, so it sees the work times written above.
        SecreGradeApply();     
    }

    /// <summary>
    /// Returns a cumulative total for a grade by adding a per-grade increment for each grade from 1
    /// to grade. Grades up to 0 return 0.
    /// </summary>
    private int SecreGradeHouseNum(int grade)
    {
        int hnum = 0;
        // The loop runs once per grade, so the cost grows linearly with grade.
        for(int i = 1; i <= grade; i++)
        {
            // The increment is 1 for grades 1–10 and rises by 3 every ten grades, up to 43 for
            // grades 141–150; every grade above 150 adds 46. For example, grade 12 gives 10 + 4 +
            // 4 = 18, grade 20 gives 50, and grade 25 gives 50 + 5 × 7 = 85.
            if (i <= 10)
            { hnum = hnum + 1; }
            else if (i > 10 && i <= 20)
            { hnum = hnum + 4; }
            else if (i > 20 && i <= 30)
            { hnum = hnum + 7; }
            else if (i > 30 && i <= 40)
            { hnum = hnum + 10; }
            else if (i > 40 && i <= 50)
            { hnum = hnum + 13; }
            else if (i > 50 && i <= 60)
            { hnum = hnum + 16; }
            else if (i > 60 && i <= 70)
            { hnum = hnum + 19; }
            else if (i > 70 && i <= 80)
            { hnum = hnum + 22; }
            else if (i > 80 && i <= 90)
            { hnum = hnum + 25; }
            else if (i > 90 && i <= 100)
            { hnum = hnum + 28; }
            else if (i > 100 && i <= 110)
            { hnum = hnum + 31; }
            else if (i > 110 && i <= 120)
            { hnum = hnum + 34; }
            else if (i > 120 && i <= 130)
            { hnum = hnum + 37; }
            else if (i > 130 && i <= 140)
            { hnum = hnum + 40; }
            else if (i > 140 && i <= 150)
            { hnum = hnum + 43; }
            else if (i > 150)
            { hnum = hnum + 46; }
        }
        // At grade 150 the total is 3300, and each grade beyond that adds 46; for example, grade
        // 152 gives 3392.
        return hnum;
    }
}
