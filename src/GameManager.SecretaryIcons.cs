/*
 * Refreshes the secretary tab from the state of seventeen NPC fields. Each field is tied to one
 * fixed grid slot, Secretary_1 to Secretary_17, under Tab3_Panel's Secretary_Grid, and to a child
 * of SecretaryIcon_Group with the same name. SecretaryIconInit reads each NPC's eventStep,
 * secretary, representNum, feeling, name and image fields, plus gamedata.Manager, and writes only
 * UI state: labels, sprites, atlases and the active flags of overlay, icon and red-dot objects. It
 * works in a fixed order: header counts, unlock overlays, per-NPC secretary state, the manager tag
 * that overwrites the state label, the red dots, and finally a grid reposition followed by
 * SecreIcon_WorkPosition and HouseMax_Sum. The UnityEngine.Purchasing import serves the
 * IStoreListener interface on the class, and this method uses nothing from it.
 */
using UnityEngine.Purchasing;

public partial class GameManager : Dalronor.EventHandler, IStoreListener
{
    /// <summary>
    /// Rebuilds every slot of the secretary grid from current NPC data and can be called again at
    /// any time, because each step sets its target state directly instead of toggling it. Every
    /// lookup goes through Transform.Find by exact child name. A renamed or missing child makes
    /// Find return null, so the following GetComponent or gameObject access throws and the rest of
    /// the refresh is skipped. The NPC-to-slot pairing is written out in four places (unlock
    /// checks, secretary blocks, manager table, red dots), and all four must change together.
    /// </summary>
    public void SecretaryIconInit()
    {
        // Secretary_1 is the only slot whose image atlas this method ever writes; the other slots
        // keep the atlas assigned in the scene. The branches for npc_1 below set the atlas again
        // in most cases. This default therefore only survives when npc_1.secretary is neither 0
        // nor 1, or when it is 1 with a representNum outside 1 to 4.
        Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_1").Find("Npc_Image").GetComponent<UISprite>().atlas = CharAtlas;
        // Each header is built as prefix text, a space, the count, then TextData[200] with no
        // space in between. For example, a build count of 3 gives TextData[197] + " 3" +
        // TextData[200].
        Tab3_Panel.transform.Find("Secretary_Grid").Find("Building_Label").GetComponent<UILabel>().text = TextData[197] + " " + SecretaryArrange_BuildNum() + TextData[200];
        // Same pattern as the line above, using the count returned by SecretaryArrange_CompanyNum
        // and the prefix TextData[198].
        Tab3_Panel.transform.Find("Secretary_Grid").Find("Company_Label").GetComponent<UILabel>().text = TextData[198] + " " + SecretaryArrange_CompanyNum() + TextData[200];
        // Same pattern again, using the count returned by SecretaryArrange_CountryNum and the
        // prefix TextData[199].
        Tab3_Panel.transform.Find("Secretary_Grid").Find("Country_Label").GetComponent<UILabel>().text = TextData[199] + " " + SecretaryArrange_CountryNum() + TextData[200];

        // An NPC whose eventStep is 2 or more gets the Npc_NoGet overlay on its slot hidden; at
        // eventStep 0 or 1 the overlay is left as it is. This method only ever deactivates the
        // overlay and never activates it, so it does not restore the overlay if eventStep later
        // drops.
        if (npc_1.eventStep > 1)
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_1").Find("Npc_NoGet").gameObject.SetActive(false);
        // The slot order is not the numeric order of the npc fields: npc_3 is slot 2, npc_4 slot
        // 3, npc_9 slot 4, and so on. This pairing is repeated in every later section.
        if (npc_3.eventStep > 1)
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_2").Find("Npc_NoGet").gameObject.SetActive(false);
        if (npc_4.eventStep > 1)
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_3").Find("Npc_NoGet").gameObject.SetActive(false);
        if (npc_9.eventStep > 1)
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_4").Find("Npc_NoGet").gameObject.SetActive(false);
        if (npc_12.eventStep > 1)
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_5").Find("Npc_NoGet").gameObject.SetActive(false);
        if (npc_13.eventStep > 1)
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_6").Find("Npc_NoGet").gameObject.SetActive(false);

        // From here, slots 7 to 17 belong to npc_5, npc_11, npc_96, npc_8, npc_23, npc_25, npc_27,
        // npc_28, npc_29, npc_30 and npc_31, in that order. The manager table and the red-dot
        // checks use the same order.
        if (npc_5.eventStep > 1)
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_7").Find("Npc_NoGet").gameObject.SetActive(false);
        if (npc_11.eventStep > 1)
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_8").Find("Npc_NoGet").gameObject.SetActive(false);
        // npc_96 sits in slot 9 between much lower ids. Changing its slot means changing the
        // Secretary_9 name in each section and its entry in the manager table.
        if (npc_96.eventStep > 1)
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_9").Find("Npc_NoGet").gameObject.SetActive(false);
        if (npc_8.eventStep > 1)
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_10").Find("Npc_NoGet").gameObject.SetActive(false);
        if (npc_23.eventStep > 1)
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_11").Find("Npc_NoGet").gameObject.SetActive(false);
        if (npc_25.eventStep > 1)
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_12").Find("Npc_NoGet").gameObject.SetActive(false);
        if (npc_27.eventStep > 1)
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_13").Find("Npc_NoGet").gameObject.SetActive(false);
        if (npc_28.eventStep > 1)
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_14").Find("Npc_NoGet").gameObject.SetActive(false);
        if (npc_29.eventStep > 1)
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_15").Find("Npc_NoGet").gameObject.SetActive(false);
        if (npc_30.eventStep > 1)
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_16").Find("Npc_NoGet").gameObject.SetActive(false);
        // All seventeen unlock checks use the same threshold, eventStep > 1, unlike the red-dot
        // thresholds further down, which differ from NPC to NPC.
        if (npc_31.eventStep > 1)
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_17").Find("Npc_NoGet").gameObject.SetActive(false);

        // secretary is tested only for exactly 1 and exactly 0. Any other value runs neither
        // branch, so the slot's icon, state label, name and image keep whatever they showed before
        // this call.
        if (npc_1.secretary == 1)
        {
            // The matching child of SecretaryIcon_Group is shown only while the NPC is a
            // secretary. The UIGrid Reposition at the end lays out the icons again after these
            // active flags change.
            SecretaryIcon_Group.transform.Find("Secretary_1").gameObject.SetActive(true);
            // Hiding NpcState_BG and writing TextData[277] into the state label marks the slot as
            // a current secretary. The manager step further down may overwrite this label for one
            // slot.
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_1").Find("NpcState_BG").gameObject.SetActive(false);
            // This text is only the starting state of the label. If npc_1 is also the manager
            // (gamedata.Manager == 1), the manager step later replaces it with the yellow
            // TextData[278].
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_1").Find("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            // The name is written in both branches, so it is refreshed whether or not the NPC is a
            // secretary.
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_1").Find("NpcName_Label").GetComponent<UILabel>().text = npc_1.name;

            // For npc_1 the atlas is chosen together with the sprite name. Values 1 and 2 take
            // their sprites from CharAtlas, and values 3 and 4 from CharAtlas_2. For example,
            // representNum 3 gives atlas CharAtlas_2 and sprite image_3. A value outside 1 to 4
            // matches none of the four tests and leaves the atlas set at the start of the method
            // with the old sprite name.
            if (npc_1.representNum == 1)
            {
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_1").Find("Npc_Image").GetComponent<UISprite>().atlas = CharAtlas;
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_1").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_1.image_1;
            }
            // The tests are separate ifs rather than else-ifs. Because each compares against a
            // different value, at most one of them assigns.
            if (npc_1.representNum == 2)
            {
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_1").Find("Npc_Image").GetComponent<UISprite>().atlas = CharAtlas;
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_1").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_1.image_2;
            }
            // From here the atlas switches to CharAtlas_2. A sprite name assigned under one atlas
            // is looked up in whichever atlas is set on the same UISprite.
            if (npc_1.representNum == 3)
            {
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_1").Find("Npc_Image").GetComponent<UISprite>().atlas = CharAtlas_2;
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_1").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_1.image_3;
            }
            // The last of the four representNum cases for npc_1. It uses image_4, again from
            // CharAtlas_2.
            if (npc_1.representNum == 4)
            {
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_1").Find("Npc_Image").GetComponent<UISprite>().atlas = CharAtlas_2;
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_1").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_1.image_4;
            }
        }
        //Npc
        else if (npc_1.secretary == 0)
        {
            // A non-secretary has its icon under SecretaryIcon_Group hidden, so only current
            // secretaries take part in that grid's layout.
            SecretaryIcon_Group.transform.Find("Secretary_1").gameObject.SetActive(false);
            // In the non-secretary branch, npc_1 with representNum 1 or 2 always shows image_1,
            // never image_2. So an NPC that stops being a secretary falls back to its first image.
            if (npc_1.representNum == 1 || npc_1.representNum == 2)
            {
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_1").Find("Npc_Image").GetComponent<UISprite>().atlas = CharAtlas;
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_1").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_1.image_1;
            }
            else
            {
                // For any representNum other than 1 or 2, including 0 or values above 4, only the
                // atlas changes to CharAtlas_2. spriteName keeps the value it already held, which
                // is then looked up in CharAtlas_2.
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_1").Find("Npc_Image").GetComponent<UISprite>().atlas = CharAtlas_2;
            }
            // Showing NpcState_BG and clearing the label is the reverse of the secretary branch. A
            // slot whose NPC stops being a secretary returns to this look on the next call.
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_1").Find("NpcState_BG").gameObject.SetActive(true);
            // Clearing the label here also removes any manager tag written by an earlier call. The
            // manager step below then writes it again only for the current manager slot.
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_1").Find("NpcState_Label").GetComponent<UILabel>().text = "";
            // Written in both branches, so an NPC with secretary 0 still shows its name in its
            // grid slot.
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_1").Find("NpcName_Label").GetComponent<UILabel>().text = npc_1.name;
        }

        // npc_3 and the other slots after Secretary_1 only change spriteName and never the atlas,
        // so their sprite names must exist in the atlas set on that image in the scene.
        if (npc_3.secretary == 1)
        {
            SecretaryIcon_Group.transform.Find("Secretary_2").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_2").Find("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_2").Find("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_2").Find("NpcName_Label").GetComponent<UILabel>().text = npc_3.name;

            // npc_3 handles only representNum 1 and 2. A value of 3 or 4 leaves the previous
            // sprite name in place.
            if (npc_3.representNum == 1)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_2").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_3.image_1;
            // Second and last image case for npc_3. It selects image_2 on the unchanged atlas.
            if (npc_3.representNum == 2)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_2").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_3.image_2;
        }
        //Npc
        else if (npc_3.secretary == 0)
        {
            // Unlike npc_1, the non-secretary branch for npc_3 and for each later slot does not
            // touch the image at all. The sprite last set while the NPC was a secretary stays
            // visible.
            SecretaryIcon_Group.transform.Find("Secretary_2").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_2").Find("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_2").Find("NpcState_Label").GetComponent<UILabel>().text = "";
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_2").Find("NpcName_Label").GetComponent<UILabel>().text = npc_3.name;
        }

        // npc_4 follows the npc_3 pattern but handles representNum 1 to 4, each choosing the
        // matching image field on the unchanged atlas.
        if (npc_4.secretary == 1)
        {
            SecretaryIcon_Group.transform.Find("Secretary_3").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_3").Find("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_3").Find("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_3").Find("NpcName_Label").GetComponent<UILabel>().text = npc_4.name;

            // For example, representNum 2 skips this test and matches the next one, so the slot
            // shows npc_4.image_2.
            if (npc_4.representNum == 1)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_3").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_4.image_1;
            if (npc_4.representNum == 2)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_3").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_4.image_2;
            // Cases 3 and 4 exist for npc_4, unlike npc_3, so all four images can appear in this
            // slot.
            if (npc_4.representNum == 3)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_3").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_4.image_3;
            if (npc_4.representNum == 4)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_3").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_4.image_4;
        }
        //Npc
        else if (npc_4.secretary == 0)
        {
            SecretaryIcon_Group.transform.Find("Secretary_3").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_3").Find("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_3").Find("NpcState_Label").GetComponent<UILabel>().text = "";
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_3").Find("NpcName_Label").GetComponent<UILabel>().text = npc_4.name;
        }

        // npc_9 drives slot 4. Its secretary and non-secretary branches mirror npc_4's, with four
        // image cases.
        if (npc_9.secretary == 1)
        {
            SecretaryIcon_Group.transform.Find("Secretary_4").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_4").Find("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_4").Find("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_4").Find("NpcName_Label").GetComponent<UILabel>().text = npc_9.name;

            // As for npc_4, representNum values 1 to 4 select image_1 to image_4, and any other
            // value keeps the previous sprite.
            if (npc_9.representNum == 1)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_4").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_9.image_1;
            if (npc_9.representNum == 2)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_4").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_9.image_2;
            if (npc_9.representNum == 3)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_4").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_9.image_3;
            if (npc_9.representNum == 4)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_4").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_9.image_4;
        }
        //Npc
        else if (npc_9.secretary == 0)
        {
            SecretaryIcon_Group.transform.Find("Secretary_4").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_4").Find("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_4").Find("NpcState_Label").GetComponent<UILabel>().text = "";
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_4").Find("NpcName_Label").GetComponent<UILabel>().text = npc_9.name;
        }

        // npc_12 drives slot 5. Structure and image handling are the same as for npc_9.
        if (npc_12.secretary == 1)
        {
            SecretaryIcon_Group.transform.Find("Secretary_5").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_5").Find("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_5").Find("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_5").Find("NpcName_Label").GetComponent<UILabel>().text = npc_12.name;

            // Four independent ifs, at most one of which matches; the atlas is not changed.
            if (npc_12.representNum == 1)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_5").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_12.image_1;
            if (npc_12.representNum == 2)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_5").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_12.image_2;
            if (npc_12.representNum == 3)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_5").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_12.image_3;
            if (npc_12.representNum == 4)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_5").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_12.image_4;
        }
        //Npc
        else if (npc_12.secretary == 0)
        {
            SecretaryIcon_Group.transform.Find("Secretary_5").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_5").Find("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_5").Find("NpcState_Label").GetComponent<UILabel>().text = "";
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_5").Find("NpcName_Label").GetComponent<UILabel>().text = npc_12.name;
        }

        // npc_13 drives slot 6, the last of the first group of six, with the same four image
        // cases.
        if (npc_13.secretary == 1)
        {
            SecretaryIcon_Group.transform.Find("Secretary_6").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_6").Find("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_6").Find("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_6").Find("NpcName_Label").GetComponent<UILabel>().text = npc_13.name;

            if (npc_13.representNum == 1)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_6").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_13.image_1;
            if (npc_13.representNum == 2)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_6").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_13.image_2;
            if (npc_13.representNum == 3)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_6").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_13.image_3;
            if (npc_13.representNum == 4)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_6").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_13.image_4;
        }
        //Npc
        else if (npc_13.secretary == 0)
        {
            SecretaryIcon_Group.transform.Find("Secretary_6").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_6").Find("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_6").Find("NpcState_Label").GetComponent<UILabel>().text = "";
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_6").Find("NpcName_Label").GetComponent<UILabel>().text = npc_13.name;
        }

        // npc_5 drives slot 7. Like npc_3, it has only two image cases.
        if (npc_5.secretary == 1)
        {
            SecretaryIcon_Group.transform.Find("Secretary_7").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_7").Find("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_7").Find("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_7").Find("NpcName_Label").GetComponent<UILabel>().text = npc_5.name;

            // Only representNum 1 and 2 change the sprite for npc_5. Any other value keeps the
            // sprite name already on the image.
            if (npc_5.representNum == 1)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_7").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_5.image_1;
            if (npc_5.representNum == 2)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_7").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_5.image_2;
        }
        //Npc
        else if (npc_5.secretary == 0)
        {
            SecretaryIcon_Group.transform.Find("Secretary_7").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_7").Find("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_7").Find("NpcState_Label").GetComponent<UILabel>().text = "";
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_7").Find("NpcName_Label").GetComponent<UILabel>().text = npc_5.name;
        }

        // npc_11 drives slot 8 and also has only the two image cases.
        if (npc_11.secretary == 1)
        {
            SecretaryIcon_Group.transform.Find("Secretary_8").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_8").Find("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_8").Find("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_8").Find("NpcName_Label").GetComponent<UILabel>().text = npc_11.name;

            // As for npc_5, representNum 1 or 2 selects image_1 or image_2. Other values leave the
            // sprite alone.
            if (npc_11.representNum == 1)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_8").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_11.image_1;
            if (npc_11.representNum == 2)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_8").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_11.image_2;
        }
        //Npc
        else if (npc_11.secretary == 0)
        {
            SecretaryIcon_Group.transform.Find("Secretary_8").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_8").Find("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_8").Find("NpcState_Label").GetComponent<UILabel>().text = "";
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_8").Find("NpcName_Label").GetComponent<UILabel>().text = npc_11.name;
        }

        // npc_96 drives slot 9 and has all four image cases.
        if (npc_96.secretary == 1)
        {
            SecretaryIcon_Group.transform.Find("Secretary_9").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_9").Find("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_9").Find("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_9").Find("NpcName_Label").GetComponent<UILabel>().text = npc_96.name;

            // representNum 1 to 4 selects image_1 to image_4 for Secretary_9's image; the atlas is
            // not changed.
            if (npc_96.representNum == 1)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_9").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_96.image_1;
            if (npc_96.representNum == 2)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_9").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_96.image_2;
            if (npc_96.representNum == 3)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_9").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_96.image_3;
            if (npc_96.representNum == 4)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_9").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_96.image_4;
        }
        //Npc
        else if (npc_96.secretary == 0)
        {
            SecretaryIcon_Group.transform.Find("Secretary_9").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_9").Find("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_9").Find("NpcState_Label").GetComponent<UILabel>().text = "";
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_9").Find("NpcName_Label").GetComponent<UILabel>().text = npc_96.name;
        }

        // npc_8 drives slot 10, with four image cases.
        if (npc_8.secretary == 1)
        {
            SecretaryIcon_Group.transform.Find("Secretary_10").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_10").Find("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_10").Find("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_10").Find("NpcName_Label").GetComponent<UILabel>().text = npc_8.name;

            // Same four-way selection as the other four-image slots. A value outside 1 to 4 keeps
            // the current sprite.
            if (npc_8.representNum == 1)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_10").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_8.image_1;
            if (npc_8.representNum == 2)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_10").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_8.image_2;
            if (npc_8.representNum == 3)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_10").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_8.image_3;
            if (npc_8.representNum == 4)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_10").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_8.image_4;
        }
        //Npc
        else if (npc_8.secretary == 0)
        {
            SecretaryIcon_Group.transform.Find("Secretary_10").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_10").Find("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_10").Find("NpcState_Label").GetComponent<UILabel>().text = "";
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_10").Find("NpcName_Label").GetComponent<UILabel>().text = npc_8.name;
        }

        // npc_23 drives slot 11, with four image cases.
        if (npc_23.secretary == 1)
        {
            SecretaryIcon_Group.transform.Find("Secretary_11").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_11").Find("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_11").Find("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_11").Find("NpcName_Label").GetComponent<UILabel>().text = npc_23.name;

            if (npc_23.representNum == 1)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_11").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_23.image_1;
            if (npc_23.representNum == 2)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_11").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_23.image_2;
            if (npc_23.representNum == 3)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_11").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_23.image_3;
            if (npc_23.representNum == 4)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_11").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_23.image_4;
        }
        //Npc
        else if (npc_23.secretary == 0)
        {
            SecretaryIcon_Group.transform.Find("Secretary_11").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_11").Find("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_11").Find("NpcState_Label").GetComponent<UILabel>().text = "";
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_11").Find("NpcName_Label").GetComponent<UILabel>().text = npc_23.name;
        }

        // npc_25 drives slot 12, with four image cases.
        if (npc_25.secretary == 1)
        {
            SecretaryIcon_Group.transform.Find("Secretary_12").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_12").Find("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_12").Find("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_12").Find("NpcName_Label").GetComponent<UILabel>().text = npc_25.name;

            if (npc_25.representNum == 1)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_12").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_25.image_1;
            if (npc_25.representNum == 2)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_12").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_25.image_2;
            if (npc_25.representNum == 3)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_12").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_25.image_3;
            if (npc_25.representNum == 4)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_12").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_25.image_4;
        }
        //Npc
        else if (npc_25.secretary == 0)
        {
            SecretaryIcon_Group.transform.Find("Secretary_12").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_12").Find("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_12").Find("NpcState_Label").GetComponent<UILabel>().text = "";
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_12").Find("NpcName_Label").GetComponent<UILabel>().text = npc_25.name;
        }

        // npc_27 drives slot 13, with four image cases.
        if (npc_27.secretary == 1)
        {
            SecretaryIcon_Group.transform.Find("Secretary_13").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_13").Find("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_13").Find("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_13").Find("NpcName_Label").GetComponent<UILabel>().text = npc_27.name;

            if (npc_27.representNum == 1)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_13").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_27.image_1;
            if (npc_27.representNum == 2)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_13").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_27.image_2;
            if (npc_27.representNum == 3)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_13").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_27.image_3;
            if (npc_27.representNum == 4)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_13").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_27.image_4;
        }
        //Npc
        else if (npc_27.secretary == 0)
        {
            SecretaryIcon_Group.transform.Find("Secretary_13").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_13").Find("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_13").Find("NpcState_Label").GetComponent<UILabel>().text = "";
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_13").Find("NpcName_Label").GetComponent<UILabel>().text = npc_27.name;
        }

        // npc_28 drives slot 14, with four image cases.
        if (npc_28.secretary == 1)
        {
            SecretaryIcon_Group.transform.Find("Secretary_14").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_14").Find("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_14").Find("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_14").Find("NpcName_Label").GetComponent<UILabel>().text = npc_28.name;

            if (npc_28.representNum == 1)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_14").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_28.image_1;
            if (npc_28.representNum == 2)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_14").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_28.image_2;
            if (npc_28.representNum == 3)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_14").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_28.image_3;
            if (npc_28.representNum == 4)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_14").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_28.image_4;
        }
        //Npc
        else if (npc_28.secretary == 0)
        {
            SecretaryIcon_Group.transform.Find("Secretary_14").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_14").Find("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_14").Find("NpcState_Label").GetComponent<UILabel>().text = "";
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_14").Find("NpcName_Label").GetComponent<UILabel>().text = npc_28.name;
        }

        // npc_29 drives slot 15, with four image cases.
        if (npc_29.secretary == 1)
        {
            SecretaryIcon_Group.transform.Find("Secretary_15").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_15").Find("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_15").Find("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_15").Find("NpcName_Label").GetComponent<UILabel>().text = npc_29.name;

            if (npc_29.representNum == 1)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_15").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_29.image_1;
            if (npc_29.representNum == 2)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_15").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_29.image_2;
            if (npc_29.representNum == 3)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_15").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_29.image_3;
            if (npc_29.representNum == 4)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_15").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_29.image_4;
        }
        //Npc
        else if (npc_29.secretary == 0)
        {
            SecretaryIcon_Group.transform.Find("Secretary_15").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_15").Find("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_15").Find("NpcState_Label").GetComponent<UILabel>().text = "";
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_15").Find("NpcName_Label").GetComponent<UILabel>().text = npc_29.name;
        }

        // npc_30 drives slot 16 and, like npc_3, npc_5 and npc_11, has only two image cases.
        if (npc_30.secretary == 1)
        {
            SecretaryIcon_Group.transform.Find("Secretary_16").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_16").Find("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_16").Find("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_16").Find("NpcName_Label").GetComponent<UILabel>().text = npc_30.name;

            // Only representNum 1 and 2 change npc_30's sprite; 3 or 4 keep the previous one.
            if (npc_30.representNum == 1)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_16").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_30.image_1;
            if (npc_30.representNum == 2)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_16").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_30.image_2;
        }
        //Npc
        else if (npc_30.secretary == 0)
        {
            SecretaryIcon_Group.transform.Find("Secretary_16").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_16").Find("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_16").Find("NpcState_Label").GetComponent<UILabel>().text = "";
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_16").Find("NpcName_Label").GetComponent<UILabel>().text = npc_30.name;
        }

        // npc_31 drives slot 17, the last slot in the grid.
        if (npc_31.secretary == 1)
        {
            SecretaryIcon_Group.transform.Find("Secretary_17").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_17").Find("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_17").Find("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_17").Find("NpcName_Label").GetComponent<UILabel>().text = npc_31.name;

            // npc_31 has a single image case. Only representNum 1 sets a sprite, and every other
            // value leaves Secretary_17's image unchanged.
            if (npc_31.representNum == 1)
                Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_17").Find("Npc_Image").GetComponent<UISprite>().spriteName = npc_31.image_1;
        }
        //Npc
        else if (npc_31.secretary == 0)
        {
            // The non-secretary branch for the last slot matches the others: icon hidden,
            // background shown, state label cleared, name written.
            SecretaryIcon_Group.transform.Find("Secretary_17").gameObject.SetActive(false);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_17").Find("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_17").Find("NpcState_Label").GetComponent<UILabel>().text = "";
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_17").Find("NpcName_Label").GetComponent<UILabel>().text = npc_31.name;
        }

        // Only Manager values from 1 to 96 get a label. The id is the number in the npc_ field
        // name, and the table below maps it to the grid slot. Any id in range that is not listed
        // keeps managerSlot at 1 and marks Secretary_1. An id outside 1..96, including 0, marks no slot.
        if (gamedata.Manager >= 1 && gamedata.Manager <= 96)
        {
            // managerSlot is the 1-based slot number used to build the child name "Secretary_" + managerSlot.
            int managerSlot = 1;

            // Each test compares against a different id, so at most one of them assigns. The pairs
            // follow the slot order used by the per-NPC blocks, for example Manager 13 gives
            // managerSlot 6, just as npc_13 drives Secretary_6. Adding an NPC to the grid needs a
            // matching pair here.
            if (gamedata.Manager == 1)
                managerSlot = 1;
            if (gamedata.Manager == 3)
                managerSlot = 2;
            if (gamedata.Manager == 4)
                managerSlot = 3;
            if (gamedata.Manager == 9)
                managerSlot = 4;
            if (gamedata.Manager == 12)
                managerSlot = 5;
            if (gamedata.Manager == 13)
                managerSlot = 6;

            // The second group maps ids in the same non-numeric order as the slots. For example,
            // Manager 8 gives managerSlot 10 and Manager 96 gives 9.
            if (gamedata.Manager == 5)
                managerSlot = 7;
            if (gamedata.Manager == 11)
                managerSlot = 8;
            if (gamedata.Manager == 96)
                managerSlot = 9;
            if (gamedata.Manager == 8)
                managerSlot = 10;
            if (gamedata.Manager == 23)
                managerSlot = 11;
            if (gamedata.Manager == 25)
                managerSlot = 12;
            if (gamedata.Manager == 27)
                managerSlot = 13;
            if (gamedata.Manager == 28)
                managerSlot = 14;
            if (gamedata.Manager == 29)
                managerSlot = 15;
            if (gamedata.Manager == 30)
                managerSlot = 16;
            if (gamedata.Manager == 31)
                managerSlot = 17;

            // This must run after the per-NPC blocks, because it overwrites the NpcState_Label
            // they set (TextData[277] or ""). NGUI colours the text yellow between [FFFF00] and
            // [-]. For example, Manager 96 maps to managerSlot 9, so Secretary_9 shows the yellow
            // TextData[278]. A former manager loses the tag on the next refresh, because the
            // blocks above reset the label first.
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_" + managerSlot).Find("NpcState_Label").GetComponent<UILabel>().text = "[FFFF00]" + TextData[278] + "[-]";
        }

        // The tab's red dot is turned off first, and each NPC check below can only turn it back
        // on. It therefore ends up shown exactly when at least one slot's red dot is shown by this
        // call.
        Tab3_Button.transform.Find("Tab_RedDot").gameObject.SetActive(false);

        // A slot's red dot needs three things: the NPC is not a secretary (secretary exactly 0),
        // its eventStep has reached that NPC's threshold, and feeling equals exactly 100. For
        // example, npc_1 with secretary 0, eventStep 5 and feeling 100 gets a dot; with eventStep
        // 4 or feeling 99 it does not.
        if (npc_1.secretary == 0 && npc_1.eventStep >= 5 && npc_1.feeling == 100)
        {
            // The slot's own dot and the tab dot are set together, so the tab shows a dot whenever
            // any single slot qualifies.
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_1").Find("NPC_RedDot").gameObject.SetActive(true);
            // This only ever activates the tab dot. Deactivation happens once, before all the
            // checks, so one qualifying slot is enough to keep it on.
            Tab3_Button.transform.Find("Tab_RedDot").gameObject.SetActive(true);
        }
        else
        {
            // The else path also covers a current secretary (secretary 1) or any other secretary
            // value, so those slots never show a red dot.
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_1").Find("NPC_RedDot").gameObject.SetActive(false);
        }

        // npc_3 needs eventStep 6 or more, one step higher than npc_1, together with feeling 100
        // and secretary 0.
        if (npc_3.secretary == 0 && npc_3.eventStep >= 6 && npc_3.feeling == 100)
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_2").Find("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.Find("Tab_RedDot").gameObject.SetActive(true);
        }
        else
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_2").Find("NPC_RedDot").gameObject.SetActive(false);
        }

        // npc_4 also uses threshold 6 with the feeling 100 requirement.
        if (npc_4.secretary == 0 && npc_4.eventStep >= 6&& npc_4.feeling == 100)
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_3").Find("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.Find("Tab_RedDot").gameObject.SetActive(true);
        }
        else
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_3").Find("NPC_RedDot").gameObject.SetActive(false);
        }

        // npc_9 has the highest threshold in the list, eventStep 7 or more.
        if (npc_9.secretary == 0 && npc_9.eventStep >= 7&& npc_9.feeling == 100)
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_4").Find("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.Find("Tab_RedDot").gameObject.SetActive(true);
        }
        else
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_4").Find("NPC_RedDot").gameObject.SetActive(false);
        }

        // npc_12 uses threshold 6 together with feeling 100.
        if (npc_12.secretary == 0 && npc_12.eventStep >= 6&& npc_12.feeling == 100)
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_5").Find("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.Find("Tab_RedDot").gameObject.SetActive(true);
        }
        else
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_5").Find("NPC_RedDot").gameObject.SetActive(false);
        }

        // npc_13 uses threshold 6 together with feeling 100.
        if (npc_13.secretary == 0 && npc_13.eventStep >= 6&& npc_13.feeling == 100)
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_6").Find("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.Find("Tab_RedDot").gameObject.SetActive(true);
        }
        else
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_6").Find("NPC_RedDot").gameObject.SetActive(false);
        }

        // npc_5 uses threshold 5 together with feeling 100.
        if (npc_5.secretary == 0 && npc_5.eventStep >= 5 && npc_5.feeling == 100)
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_7").Find("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.Find("Tab_RedDot").gameObject.SetActive(true);
        }
        else
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_7").Find("NPC_RedDot").gameObject.SetActive(false);
        }

        // npc_11 qualifies earlier than most, from eventStep 4, still requiring feeling exactly
        // 100.
        if (npc_11.secretary == 0 && npc_11.eventStep >= 4 && npc_11.feeling == 100)
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_8").Find("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.Find("Tab_RedDot").gameObject.SetActive(true);
        }
        else
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_8").Find("NPC_RedDot").gameObject.SetActive(false);
        }

        // npc_96 has no feeling test: secretary 0 and eventStep 5 or more are enough. For example,
        // eventStep 5 with feeling 40 still shows the dot.
        if (npc_96.secretary == 0 && npc_96.eventStep >= 5)
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_9").Find("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.Find("Tab_RedDot").gameObject.SetActive(true);
        }
        else
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_9").Find("NPC_RedDot").gameObject.SetActive(false);
        }

        // npc_8 uses threshold 5 together with feeling 100.
        if (npc_8.secretary == 0 && npc_8.eventStep >= 5 && npc_8.feeling == 100)
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_10").Find("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.Find("Tab_RedDot").gameObject.SetActive(true);
        }
        else
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_10").Find("NPC_RedDot").gameObject.SetActive(false);
        }

        // npc_23 uses threshold 5 together with feeling 100.
        if (npc_23.secretary == 0 && npc_23.eventStep >= 5 && npc_23.feeling == 100)
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_11").Find("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.Find("Tab_RedDot").gameObject.SetActive(true);
        }
        else
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_11").Find("NPC_RedDot").gameObject.SetActive(false);
        }

        // npc_25 uses threshold 5 together with feeling 100.
        if (npc_25.secretary == 0 && npc_25.eventStep >= 5 && npc_25.feeling == 100)
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_12").Find("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.Find("Tab_RedDot").gameObject.SetActive(true);
        }
        else
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_12").Find("NPC_RedDot").gameObject.SetActive(false);
        }

        // npc_27 has the lowest threshold, eventStep 3 or more, together with feeling 100.
        if (npc_27.secretary == 0 && npc_27.eventStep >= 3 && npc_27.feeling == 100)
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_13").Find("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.Find("Tab_RedDot").gameObject.SetActive(true);
        }
        else
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_13").Find("NPC_RedDot").gameObject.SetActive(false);
        }

        // npc_28 uses threshold 5 together with feeling 100.
        if (npc_28.secretary == 0 && npc_28.eventStep >= 5 && npc_28.feeling == 100)
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_14").Find("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.Find("Tab_RedDot").gameObject.SetActive(true);
        }
        else
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_14").Find("NPC_RedDot").gameObject.SetActive(false);
        }

        // npc_29 is one of the four slots without a feeling test (with npc_96, npc_30 and npc_31).
        // Secretary 0 and eventStep 5 or more are enough.
        if (npc_29.secretary == 0 && npc_29.eventStep >= 5)
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_15").Find("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.Find("Tab_RedDot").gameObject.SetActive(true);
        }
        else
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_15").Find("NPC_RedDot").gameObject.SetActive(false);
        }

        // npc_30 also skips the feeling test and qualifies from eventStep 5 while not a secretary.
        if (npc_30.secretary == 0 && npc_30.eventStep >= 5)
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_16").Find("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.Find("Tab_RedDot").gameObject.SetActive(true);
        }
        else
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_16").Find("NPC_RedDot").gameObject.SetActive(false);
        }

        // npc_31 also skips the feeling test and qualifies from eventStep 5 while not a secretary.
        if (npc_31.secretary == 0 && npc_31.eventStep >= 5)
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_17").Find("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.Find("Tab_RedDot").gameObject.SetActive(true);
        }
        else
        {
            Tab3_Panel.transform.Find("Secretary_Grid").Find("Secretary_17").Find("NPC_RedDot").gameObject.SetActive(false);
        }
        // Runs after every icon under SecretaryIcon_Group has been shown or hidden, so the grid
        // lays out the final set of children. Calling it earlier would position them before the
        // active flags change.
        SecretaryIcon_Group.GetComponent<UIGrid>().Reposition();

        // Called only after the icon grid has been repositioned, so any icon positions it reads
        // are the repositioned ones.
        SecreIcon_WorkPosition();

        // Called last, after all secretary flags have been read and every slot has been refreshed.
        HouseMax_Sum();
    }
}
