/*
 * Shows the manager portrait panel, the manager's speech bubble, the steps for leaving a company,
 * and tappable event bubbles over house and company icons on the mini map. Manager_Set picks the
 * portrait's atlas and sprite from gamedata.Manager and the matching npc's representNum.
 * Manager_Talk uses the ManagerTalk counter across calls to show the speech bubble and then hide
 * it, and Manage_Talk_Text fills in the bubble's text. NpcBubble and NpcBubble_Company write an
 * event name into a bubble's label, and the touch handlers later read that label back and pass it
 * to Event_Check, so the label text is the only link between a bubble and its event. LeftCompany
 * resets the work UI and ends by calling Manager_Set so the panel matches any cleared manager.
 */
using UnityEngine;
using Dalronor;
public partial class GameManager : EventHandler, UnityEngine.Purchasing.IStoreListener
{
    public void Manager_Set()
    {
        // First atlas group. Ids in neither list, such as 99, keep whatever atlas the sprite
        // already had, so a later id change can leave a stale atlas in place.
        if (gamedata.Manager == 1 || gamedata.Manager == 3 || gamedata.Manager == 4 || gamedata.Manager == 9 || gamedata.Manager == 12 || gamedata.Manager == 13 || gamedata.Manager == 11 || gamedata.Manager == 96)
        {
            Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().atlas = CharAtlas;
        }

        // Second atlas group. This must run before the sprite names below, because a sprite name
        // is looked up in the atlas that is current at that moment.
        if (gamedata.Manager == 5 || gamedata.Manager == 8 || gamedata.Manager == 23 || gamedata.Manager == 25 || gamedata.Manager == 27 || gamedata.Manager == 28 || gamedata.Manager == 29 || gamedata.Manager == 30 || gamedata.Manager == 31)
        {
            Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().atlas = CharAtlas_2;
        }
        
        // Any id of 1 or more shows the panel. A sprite is set only for ids that have a branch
        // below, and only for the representNum values that branch handles. Any other combination
        // leaves the previous sprite showing. Negative ids match neither this branch nor the zero
        // branch, so the panel is left as it was.
        if (gamedata.Manager >= 1)
        {
            Manage.SetActive(true);
            // Id 99 has no atlas line above, so this sprite name resolves against whichever atlas
            // was assigned last.
            if (gamedata.Manager == 99 && npc_99.representNum == 1)
            {
                Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_99.image_1;
            }

            if (gamedata.Manager == 1)
            {
                if (npc_1.representNum == 1){
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_1.image_1;
                }
                if (npc_1.representNum == 2){
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_1.image_2;
                }
                // Forms 3 and 4 of npc_1 override the CharAtlas set for id 1 at the top. These
                // atlas lines must stay after that assignment, or the top assignment would undo
                // them.
                if (npc_1.representNum == 3){
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().atlas = CharAtlas_2;
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_1.image_3;
                }
                if (npc_1.representNum == 4){
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().atlas = CharAtlas_2;
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_1.image_4;
                }
            }
            
            if (gamedata.Manager == 3)
            {
                if (npc_3.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_3.image_1;
                }
                if (npc_3.representNum == 2)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_3.image_2;
                }
            }
            
            if (gamedata.Manager == 4)
            {
                if (npc_4.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_4.image_1;
                }
                if (npc_4.representNum == 2)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_4.image_2;
                }
                if (npc_4.representNum == 3)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_4.image_3;
                }
                if (npc_4.representNum == 4)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_4.image_4;
                }
            }

            if (gamedata.Manager == 9)
            {
                if (npc_9.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_9.image_1;
                }
                if (npc_9.representNum == 2)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_9.image_2;
                }
                if (npc_9.representNum == 3)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_9.image_3;
                }
                if (npc_9.representNum == 4)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_9.image_4;
                }
            }

            if (gamedata.Manager == 12)
            {
                if (npc_12.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_12.image_1;
                }
                if (npc_12.representNum == 2)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_12.image_2;
                }
                if (npc_12.representNum == 3)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_12.image_3;
                }
                if (npc_12.representNum == 4)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_12.image_4;
                }
            }

            if (gamedata.Manager == 13)
            {
                if (npc_13.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_13.image_1;
                }
                if (npc_13.representNum == 2)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_13.image_2;
                }
                if (npc_13.representNum == 3)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_13.image_3;
                }
                if (npc_13.representNum == 4)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_13.image_4;
                }
            }
            
            // Ids 5, 8 and 23 to 31 take their sprites from CharAtlas_2, set earlier. Ids 1, 3, 4,
            // 9, 11, 12, 13 and 96 use CharAtlas.
            if (gamedata.Manager == 5)
            {
                if (npc_5.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_5.image_1;
                }
                if (npc_5.representNum == 2)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_5.image_2;
                }
            }
            
            if (gamedata.Manager == 11)
            {
                if (npc_11.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_11.image_1;
                }
                if (npc_11.representNum == 2)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_11.image_2;
                }
            }

            if (gamedata.Manager == 96)
            {
                if (npc_96.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_96.image_1;
                }
                if (npc_96.representNum == 2)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_96.image_2;
                }
                if (npc_96.representNum == 3)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_96.image_3;
                }
                if (npc_96.representNum == 4)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_96.image_4;
                }
            }
            
            if (gamedata.Manager == 8)
            {
                if (npc_8.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_8.image_1;
                }
                if (npc_8.representNum == 2)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_8.image_2;
                }
                if (npc_8.representNum == 3)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_8.image_3;
                }
                if (npc_8.representNum == 4)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_8.image_4;
                }
            }

            if (gamedata.Manager == 23)
            {
                if (npc_23.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_23.image_1;
                }
            }

            if (gamedata.Manager == 25)
            {
                if (npc_25.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_25.image_1;
                }
            }


            if (gamedata.Manager == 27)
            {
                if (npc_27.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_27.image_1;
                }
            }

            if (gamedata.Manager == 28)
            {
                if (npc_28.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_28.image_1;
                }
            }

            if (gamedata.Manager == 29)
            {
                if (npc_29.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_29.image_1;
                }
            }


            if (gamedata.Manager == 30)
            {
                if (npc_30.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_30.image_1;
                }
                if (npc_30.representNum == 2)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_30.image_2;
                }
            }

            if (gamedata.Manager == 31)
            {
                if (npc_31.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_31.image_1;
                }
            }

            
            
        }
        else if (gamedata.Manager == 0)
        {
            // Only an id of exactly 0 hides the panel.
            Manage.SetActive(false);
        }
    }

    /// <summary>
    /// ManagerTalk is 0 while no bubble is showing. Each call made while it is above 0 counts it
    /// upward. For example, a show sets it to 1, and the next five calls raise it 2, 3, 4, 5, 6, at
    /// which point the bubble hides and the counter returns to 0.
    /// </summary>
    void Manager_Talk()
    {
        if (gamedata.Manager >= 1)
        {
            Manage.SetActive(true);
            if (ManagerTalk == 0)
            {
                // The integer overload of Random.Range excludes the upper bound, so num is 1 to 5
                // and a bubble appears on one idle call in five.
                int num = Random.Range(1,6);
                if (num == 1)
                {
                    ManagerTalk_Obj.SetActive(true);
                    Manage_Talk_Text();
                    ManagerTalk++;
                }
            }
            else if(ManagerTalk > 0)
            {
                ManagerTalk++;
                if (ManagerTalk >= 6)
                {
                    ManagerTalk_Obj.SetActive(false);
                    ManagerTalk = 0;
                }
            }

            // This runs after the countdown in the same call, so on that date with manager 11 the
            // counter rises by two per call. When the countdown hides the bubble and resets the
            // counter, this block re-shows it at once with new text, so the bubble stays visible.
            if(gamedata.Manager == 11 && gamedata.Month == 12 && gamedata.Day == 25)
            {
                ManagerTalk_Obj.SetActive(true);
                Manage_Talk_Text();
                ManagerTalk++;
            }
        }
    }

    void Manage_Talk_Text()
    {
        // A new Manager is built from this GameManager on each call, and its ManagerTalk value
        // becomes the bubble text.
        Manager manage = new Manager(this);
        ManagerTalk_Text.text = manage.ManagerTalk;
    }


    /// <summary>
    /// Hides the work progress bar, the work touch button and the leave button. Shows the secretary
    /// button and the advertise button, and removes the lock on the second ad slot.
    /// </summary>
    public void LeftCompany()
    {
        Work_Progress.gameObject.SetActive(false);
        GameDataText.transform.FindChild("Secre_Show_Button").gameObject.SetActive(true);
        WorktouchButton.SetActive(false);
        LeftCompany_BTN.SetActive(false);
        AdListBox_2.transform.FindChild("Add_Lock").gameObject.SetActive(false);

        ReputationGradePrint();
        // The CompanyLeft flag is cleared after the reputation grade is reprinted.
        CompanyLeft = false;
        AdvertiseBtn.SetActive(true);
        if (gamedata.Company == 1)
        {
            // Manager 99 is dropped only when leaving company 1. In every other case the current
            // manager stays.
            if (gamedata.Manager == 99)
            {
                gamedata.Manager =  0;
            }
        }


        // Must come after the possible reset to 0, so that Manager_Set hides the panel in that
        // case.
        Manager_Set();
    }

    public void LeftCompanyButton()
    {
          // Only opens confirmation 2 through Confirm_Btn2 and does not call LeftCompany directly.
          Confirm_Btn2(2);
    }


    /// <summary>
    /// Shows (a == 1) or hides (a == 0) the bubble over the house icon named "HouseMini_" plus the
    /// npc's houseId. Any other value of a does nothing. If no child has that name, FindChild
    /// returns null and the call throws.
    /// </summary>
    void NpcBubble(Npc npc, string eventname, int a)
    {
        if (a == 1)
        {
            // A show request is ignored while a bubble is already up, so the first event and its
            // label stay in place and the sound does not replay.
            if (HouseMini.transform.FindChild("HouseMini_" + npc.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == false)
            {
                HouseMini.transform.FindChild("HouseMini_" + npc.houseId).FindChild("HouseMini_Npc").gameObject.SetActive(true);
                HouseMini.transform.FindChild("HouseMini_" + npc.houseId).FindChild("HouseMini_Npc").FindChild("HouseMini_Npc").GetComponent<UISprite>().spriteName = npc.imagePortrait;
                // This label text is what NpcBubbleTouch later passes to Event_Check, so it must
                // be an event name Event_Check recognises.
                HouseMini.transform.FindChild("HouseMini_" + npc.houseId).FindChild("HouseMini_Npc").FindChild("HouseMini_Npc_Label").GetComponent<UILabel>().text = eventname;
                SoundEffect_Select(7);
            }
       }
        if (a == 0)
        {
            // Hiding happens unconditionally and plays sound 4 even when the bubble was already
            // hidden.
            HouseMini.transform.FindChild("HouseMini_" + npc.houseId).FindChild("HouseMini_Npc").gameObject.SetActive(false);
            SoundEffect_Select(4);
        }

    }




    /// <summary>
    /// Same show and hide rules as NpcBubble, but the caller supplies the portrait sprite name and
    /// the icon index directly instead of an Npc.
    /// </summary>
    void NpcBubble_Company(string portrait, string eventname, int a, int CompanyNum)
    {
        if (a == 1)
        {
            if (CompanyMini.transform.FindChild("CompanyMini_" + CompanyNum).FindChild("CompanyMini_Npc").gameObject.activeSelf == false)
            {
                CompanyMini.transform.FindChild("CompanyMini_" + CompanyNum).FindChild("CompanyMini_Npc").gameObject.SetActive(true);
                CompanyMini.transform.FindChild("CompanyMini_" + CompanyNum).FindChild("CompanyMini_Npc").FindChild("CompanyMini_Npc").GetComponent<UISprite>().spriteName = portrait;
                CompanyMini.transform.FindChild("CompanyMini_" + CompanyNum).FindChild("CompanyMini_Npc").FindChild("CompanyMini_Npc_Label").GetComponent<UILabel>().text = eventname;
                SoundEffect_Select(7);
            }
        }
        // As with houses, hiding is unconditional and always plays sound 4.
        if (a == 0)
        {
            CompanyMini.transform.FindChild("CompanyMini_" + CompanyNum).FindChild("CompanyMini_Npc").gameObject.SetActive(false);
            SoundEffect_Select(4);
        }

    }





    /// <summary>
    /// The parameter is the bubble GameObject, not a name; the event name is read from its label
    /// child. StoryModeNum is reset to 0 before Event_Check runs, so a story number left from an
    /// earlier story bubble does not carry over.
    /// </summary>
    public void NpcBubbleTouch(GameObject eventname)
    {
        StoryModeNum = 0;
        Event_Check(eventname.transform.FindChild("HouseMini_Npc_Label").GetComponent<UILabel>().text);
        // The bubble is hidden only after Event_Check returns, so an event that reads or re-shows
        // this bubble during the check would have it hidden here.
        eventname.SetActive(false);
        SoundEffect_Select(2);
    }

    /// <summary>
    /// Company counterpart of NpcBubbleTouch, reading the CompanyMini_Npc_Label child instead.
    /// </summary>
    public void NpcBubbleTouch_Company(GameObject eventname)
    {
        StoryModeNum = 0;
        Event_Check(eventname.transform.FindChild("CompanyMini_Npc_Label").GetComponent<UILabel>().text);
        eventname.SetActive(false);
        SoundEffect_Select(2);
    }

    /// <summary>
    /// Story bubbles carry their number in EventNum_Label. It is parsed and stored in StoryModeNum
    /// before Event_Check, so the check sees it. Convert.ToInt32 throws a FormatException if the
    /// label text is not a whole number.
    /// </summary>
    public void NpcBubbleTouch_Story(GameObject eventname)
    {
        SoundEffect_Select(2);
        // Unlike the house and company handlers, this one leaves the bubble active after
        // dispatching the event.
        StoryModeNum = System.Convert.ToInt32(eventname.transform.FindChild("EventNum_Label").GetComponent<UILabel>().text);
        Event_Check(eventname.transform.FindChild("EventName_Label").GetComponent<UILabel>().text);
    }
}
