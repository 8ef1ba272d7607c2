/*
 * Toggles the secretary info panel from a secretary button. On opening, it plays sound 12, sets
 * TimeScaleFactor to 0 and restarts the panel's scale tween. It then reads a slot number from the
 * button name, hides the panel's action buttons and character images, and fills the panel from the
 * npc field that slot maps to. On closing, it restores TimeScaleFactor to 1, refreshes manager
 * state and the secretary icon grid, then hides the panel.
 */
using UnityEngine;
using UnityEngine.Purchasing;



public partial class GameManager : Dalronor.EventHandler, IStoreListener {

    public void SecretaryInfo (GameObject SecreBtn) {
        if (!SecretaryInfo_Panel.activeSelf) {
            SoundEffect_Select (12);
            TimeScaleFactor = 0;
            SecretaryInfo_Panel.SetActive (true);
            // The tween is reset before it plays, so every opening scales from its start pose
            // rather than resuming from where the previous opening ended.
            SecretaryInfo_Panel.GetComponent<TweenScale> ().ResetToBeginning ();
            SecretaryInfo_Panel.GetComponent<TweenScale> ().Play (true);
            // The slot number starts at character index 10 of the button name. Names shorter than
            // 11 characters make Substring throw, and a non-digit there makes Convert.ToInt32
            // throw.
            int num = System.Convert.ToInt32 (SecreBtn.name.Substring (10, 1));
            // Names longer than 11 characters replace the one-digit read with a two-digit read.
            // For example, an 11-character name ending in "7" yields 7, while a 12-character name
            // ending in "13" yields 13.
            if (SecreBtn.name.Length > 11) {
                num = System.Convert.ToInt32 (SecreBtn.name.Substring (10, 2));
            }
            // Every option button, character image and grade-up control is turned off and only the
            // guide label is left on. This happens before the per-secretary update below runs.
            SecretaryInfo_Panel.transform.FindChild ("GetGuideLabel").gameObject.SetActive (true);
            SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
            SecretaryInfo_Panel.transform.FindChild ("Hire_Button").gameObject.SetActive (false);
            SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
            SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
            SecretaryInfo_Panel.transform.FindChild ("Fail_Button").gameObject.SetActive (false);
            SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
            SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").gameObject.SetActive (false);
            SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").gameObject.SetActive (false);
            SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_3").gameObject.SetActive (false);
            SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_4").gameObject.SetActive (false);
            SecretaryInfo_Panel.transform.FindChild ("CharImage_Label").gameObject.SetActive (false);
            SecretaryInfo_Panel.transform.FindChild ("GradeUp_Button").gameObject.SetActive (false);

            // Slots are not npc numbers: the 17 slots map in a fixed, non-sequential order to npc
            // fields (slot 2 is npc_3, slot 9 is npc_96). NpcNum_Label receives that npc's number
            // as text. A slot outside 1–17 matches no branch, so no update runs and the label
            // keeps its previous text.
            if (num == 1) {
                SecretaryInfo_Update (npc_1);
                SecretaryInfo_Panel.transform.FindChild ("NpcNum_Label").GetComponent<UILabel> ().text = "1";
            }
            if (num == 2) {
                SecretaryInfo_Update (npc_3);
                SecretaryInfo_Panel.transform.FindChild ("NpcNum_Label").GetComponent<UILabel> ().text = "3";
            }
            if (num == 3) {
                SecretaryInfo_Update (npc_4);
                SecretaryInfo_Panel.transform.FindChild ("NpcNum_Label").GetComponent<UILabel> ().text = "4";
            }
            if (num == 4) {
                SecretaryInfo_Update (npc_9);
                SecretaryInfo_Panel.transform.FindChild ("NpcNum_Label").GetComponent<UILabel> ().text = "9";
            }
            if (num == 5) {
                SecretaryInfo_Update (npc_12);
                SecretaryInfo_Panel.transform.FindChild ("NpcNum_Label").GetComponent<UILabel> ().text = "12";
            }
            if (num == 6) {
                SecretaryInfo_Update (npc_13);
                SecretaryInfo_Panel.transform.FindChild ("NpcNum_Label").GetComponent<UILabel> ().text = "13";
            }
            if (num == 7) {
                SecretaryInfo_Update (npc_5);
                SecretaryInfo_Panel.transform.FindChild ("NpcNum_Label").GetComponent<UILabel> ().text = "5";
            }
            if (num == 8) {
                SecretaryInfo_Update (npc_11);
                SecretaryInfo_Panel.transform.FindChild ("NpcNum_Label").GetComponent<UILabel> ().text = "11";
            }
            if (num == 9) {
                SecretaryInfo_Update (npc_96);
                SecretaryInfo_Panel.transform.FindChild ("NpcNum_Label").GetComponent<UILabel> ().text = "96";
            }
            if (num == 10) {
                SecretaryInfo_Update (npc_8);
                SecretaryInfo_Panel.transform.FindChild ("NpcNum_Label").GetComponent<UILabel> ().text = "8";
            }
            if (num == 11) {
                SecretaryInfo_Update (npc_23);
                SecretaryInfo_Panel.transform.FindChild ("NpcNum_Label").GetComponent<UILabel> ().text = "23";
            }
            if (num == 12) {
                SecretaryInfo_Update (npc_25);
                SecretaryInfo_Panel.transform.FindChild ("NpcNum_Label").GetComponent<UILabel> ().text = "25";
            }
            if (num == 13) {
                SecretaryInfo_Update (npc_27);
                SecretaryInfo_Panel.transform.FindChild ("NpcNum_Label").GetComponent<UILabel> ().text = "27";
            }
            if (num == 14) {
                SecretaryInfo_Update (npc_28);
                SecretaryInfo_Panel.transform.FindChild ("NpcNum_Label").GetComponent<UILabel> ().text = "28";
            }
            if (num == 15) {
                SecretaryInfo_Update (npc_29);
                SecretaryInfo_Panel.transform.FindChild ("NpcNum_Label").GetComponent<UILabel> ().text = "29";
            }
            if (num == 16) {
                SecretaryInfo_Update (npc_30);
                SecretaryInfo_Panel.transform.FindChild ("NpcNum_Label").GetComponent<UILabel> ().text = "30";
            }
            if (num == 17) {
                SecretaryInfo_Update (npc_31);
                SecretaryInfo_Panel.transform.FindChild ("NpcNum_Label").GetComponent<UILabel> ().text = "31";
            }
        }
        else if (SecretaryInfo_Panel.activeSelf) {
            SoundEffect_Select (12);
            // Closing undoes the TimeScaleFactor of 0 set on opening.
            TimeScaleFactor = 1;
            Manager_Set();
            SecretaryIconInit();
            // Reposition runs after SecretaryIconInit, so the grid lays out the icons that call
            // leaves in place.
            SecretaryIcon_Group.GetComponent<UIGrid> ().Reposition ();
            SecretaryInfo_Panel.SetActive (false);
        }
    }
}
