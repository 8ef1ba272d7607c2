/*
 * Handles a press on one of the four CharImage_Button_N buttons of the secretary info panel by
 * showing that image slot for the character whose number sits in NpcNum_Label. The handler reads
 * the slot digit from the pressed button's name and the character number from the label. It resets
 * the sprite atlas, the four button tints and GemOpen_Button, then runs the one if block whose
 * npcNum matches and edits the matching npc_ object. When the chosen slot's GemOpen flag is 1, it
 * stores the slot in representNum and calls SecretaryInfo_Update. Otherwise it hides Head_Button,
 * AlreadyHead_Button and Dismissal_Button and shows GemOpen_Button with a price line built from
 * the slot's Price field and TextData entries. All state is shared with the rest of the partial
 * GameManager: the SecretaryInfo_Panel widget tree, the npc_ fields, both atlases and TextData.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;

public partial class GameManager : Dalronor.EventHandler, IStoreListener {

	/// <summary>
	/// Nothing is returned; every effect lands on SecretaryInfo_Panel widgets and on one npc_
	/// object. The method needs two things: a digit at index 17 of the button's name, and an
	/// integer in NpcNum_Label. Without them Convert throws after the atlas reset and the sound but
	/// before the tints or labels change. Each FindChild path must exist in the panel hierarchy, or
	/// the chained .transform or GetComponent call fails on the null that FindChild returns.
	/// </summary>
	public void SecretaryImage_change (GameObject ImageBtn) {
		// Every call starts from CharAtlas. Only the branches whose images live in CharAtlas_2
		// overwrite it, so moving from such a slot back to a CharAtlas slot puts the right atlas
		// back. Drop this reset and the previous slot's atlas would stay under the new sprite
		// name.
		SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().atlas = CharAtlas;
		// Called before any parsing or branching, so the sound plays for every press, including
		// presses whose npcNum or slot has no branch below.
		SoundEffect_Select (9);
		// The slot comes from the button's own name, not from a parameter. For
		// "CharImage_Button_3" the prefix "CharImage_Button_" is 17 characters long, so
		// Substring(17, 1) is "3" and num is 3. Only one character is read, so num can only be 0
		// to 9. Only 1 to 4 reach any branch.
		int num = Convert.ToInt32 (ImageBtn.name.Substring (17, 1));
		// The character is read back from the panel's label text, so that label must already hold
		// the right number before this button is pressed. For example, a label text of "12"
		// selects the npc_12 block further down.
		int npcNum = Convert.ToInt32 (SecretaryInfo_Panel.transform.FindChild ("NpcNum_Label").GetComponent <UILabel> ().text);
		// Hidden first so that it ends up visible only when a branch below finds the chosen slot's
		// GemOpen flag not equal to 1. Slot 1 branches, open slots and unmatched npcNum/num pairs
		// all leave it hidden.
		SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
		// All four image buttons go back to white before the branch runs, because each branch
		// darkens only its own button to 0.7 grey. Without these four resets the previously chosen
		// button would keep its grey tint next to the new one.
		SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent <UIButton> ().defaultColor = new Color (1f, 1f, 1f);
		SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").GetComponent <UIButton> ().defaultColor = new Color (1f, 1f, 1f);
		SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_3").GetComponent <UIButton> ().defaultColor = new Color (1f, 1f, 1f);
		SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_4").GetComponent <UIButton> ().defaultColor = new Color (1f, 1f, 1f);
		// Written on every call, before any branch. So ImageNum_Label shows num even when no block
		// handles the pair, such as num 3 with npcNum 3, where only the resets above take effect.
		SecretaryInfo_Panel.transform.FindChild ("ImageNum_Label").GetComponent <UILabel> ().text = string.Format ("{0}", num);
		// The npcNum blocks are separate if statements rather than else-if, but npcNum holds one
		// value, so at most one block runs. The handled values are 1, 3, 4, 5, 8, 9, 11, 12, 13,
		// 23, 25, 27, 28, 29, 30, 31 and 96. Any other number leaves the panel in the reset state.
		// npc_1 slots 1 and 2 use CharAtlas, slots 3 and 4 switch to CharAtlas_2.
		if (npcNum == 1) {
			// Slot 1 has no GemOpen prompt in any block. representNum becomes 1 before GemOpen_1
			// is checked, and the check only decides whether SecretaryInfo_Update runs. With
			// GemOpen_1 not 1, the image, title and tint change but the other panel content stays
			// as it was.
			if (num == 1) {
				npc_1.representNum = 1;
				// The sprite name is resolved against the atlas set at the top of the method,
				// CharAtlas for this slot.
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_1.image_1;
				// The title joins the slot's nickname, a hyphen and the character name with single
				// spaces. A nickname_1 of "X" and a name of "Y" give "X - Y".
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_1.nickname_1, "-", npc_1.name);
				// Only the chosen slot's button gets the darker 0.7 tint; the other three keep the
				// white set before the dispatch.
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				if (npc_1.GemOpen_1 == 1) {
					// Here SecretaryInfo_Update runs before the GemOpen_Button hide but after the
					// sprite and title writes, unlike slots 2 to 4, where it runs before them.
					SecretaryInfo_Update (npc_1);
					// Repeats the hide from the top of the method after SecretaryInfo_Update, so
					// the button ends hidden even if that call turns it on.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}

			// In slots 2 to 4 the GemOpen check comes before anything is drawn. representNum and
			// SecretaryInfo_Update change only when GemOpen_2 is 1, so a slot whose flag is not 1
			// can be previewed without becoming the stored choice.
			if (num == 2) {
				if(npc_1.GemOpen_2 == 1){
					npc_1.representNum = 2;
					// The update runs before the sprite and title writes below, so those writes
					// decide what the image and title show for this slot, whatever the update put
					// there.
					SecretaryInfo_Update(npc_1);
					// Hidden after SecretaryInfo_Update for the same reason as in slot 1: the
					// button must end hidden for a slot whose GemOpen flag is 1.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				// The image and title are set whether or not GemOpen_2 is 1, so the player sees
				// the slot's picture in both cases.
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_1.image_2;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_1.nickname_2, "-", npc_1.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);

				// The branch for a slot whose GemOpen_2 is not 1. It hides three action buttons
				// and offers GemOpen_Button instead, undoing the hide at the top of the method.
				// This runs after the tint and title, so the preview stays in place under the
				// prompt.
				if(npc_1.GemOpen_2 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);

					// GuideSecreLabel gets the nickname of the image being offered, not the
					// character name.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_1.nickname_2;
					// The price line is Price_2, a space, then a bracket holding TextData[998],
					// the literal 1, and TextData[1000]. With Price_2 of 50 the text is "50 (" +
					// TextData[998] + " 1 " + TextData[1000] + ")". The literal differs between
					// characters and slots, and each branch hard-codes its own.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2} {3} {4}{5}", npc_1.Price_2, "(", TextData [998], 1, TextData [1000], ")");
					// The label and the gem icon are placed at fixed spots on the same row, y =
					// -10. The icon sits at x -98, 13.5 units left of the label at -84.5. Every
					// GemOpen branch in the method uses these same two positions.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
			// Slot 3 of npc_1 draws from CharAtlas_2. The atlas is swapped before the GemOpen
			// check and the sprite name, so image_3 is looked up in that atlas.
			if (num == 3) {
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().atlas = CharAtlas_2;

				if(npc_1.GemOpen_3 == 1){
					// representNum is written before SecretaryInfo_Update, so the call sees slot 3
					// as the chosen slot.
					npc_1.representNum = 3;
					SecretaryInfo_Update(npc_1);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}


				// Set after the update call and after the atlas swap above, so the panel shows
				// image_3 from CharAtlas_2.
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_1.image_3;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_1.nickname_3, "-", npc_1.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_3").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);

				// Same prompt as slot 2, but the price line below uses a shorter format with no
				// number in it.
				if(npc_1.GemOpen_3 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);

					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_1.nickname_3;
					// The shorter format holds Price_3 and a bracket around TextData[999] only. A
					// Price_3 of 80 gives "80 (" + TextData[999] + ")", with no space inside the
					// bracket.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2}{3}", npc_1.Price_3, "(", TextData [999], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
			// Slot 4 of npc_1 mirrors slot 3: CharAtlas_2, the GemOpen_4 gate, image_4 and the
			// short TextData[999] price format.
			if (num == 4) {
				// Swapped before the sprite name so image_4 resolves in CharAtlas_2, not in the
				// CharAtlas default set at the top.
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().atlas = CharAtlas_2;
				
				if(npc_1.GemOpen_4 == 1){
					// Stored only when GemOpen_4 is 1; otherwise representNum keeps whatever slot
					// it held before this press.
					npc_1.representNum = 4;
					SecretaryInfo_Update(npc_1);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
				
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_1.image_4;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_1.nickname_4, "-", npc_1.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_4").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				
				if(npc_1.GemOpen_4 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_1.nickname_4;
					// Price_4 uses the same short TextData[999] format as slot 3, so this slot's
					// label has no number between TextData entries.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2}{3}", npc_1.Price_4, "(", TextData [999], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
		}
		
		// npc_3 handles only slots 1 and 2, both in CharAtlas. Pressing button 3 or 4 for this
		// character changes only the reset state and ImageNum_Label.
		if (npcNum == 3) {
			if (num == 1) {
				// As in every slot 1 branch, representNum is set unconditionally here.
				npc_3.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_3.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_3.nickname_1, "-", npc_3.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				// When GemOpen_1 is not 1, SecretaryInfo_Update is skipped and GemOpen_Button
				// stays hidden from the top of the method.
				if (npc_3.GemOpen_1 == 1) {
					SecretaryInfo_Update (npc_3);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}
			
			if (num == 2) {
				// representNum changes only inside this check, so a press on slot 2 with GemOpen_2
				// not 1 leaves npc_3's stored slot as it was.
				if(npc_3.GemOpen_2 == 1){
					npc_3.representNum = 2;
					SecretaryInfo_Update(npc_3);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_3.image_2;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_3.nickname_2, "-", npc_3.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				
				// npc_3 slot 2 prompt; its price line carries the literal 2 between TextData[998]
				// and TextData[1000].
				if(npc_3.GemOpen_2 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_3.nickname_2;
					// With Price_2 of 30 the label reads "30 (" + TextData[998] + " 2 " +
					// TextData[1000] + ")".
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2} {3} {4}{5}", npc_3.Price_2, "(", TextData [998], 2, TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
		}
		// npc_4 handles all four slots and stays in CharAtlas for each. Its GemOpen price lines
		// carry the literals 3, 4 and 5 for slots 2, 3 and 4.
		if (npcNum == 4) {
			if (num == 1) {
				// Slot 1 again takes representNum without a GemOpen check.
				npc_4.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_4.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_4.nickname_1, "-", npc_4.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				if (npc_4.GemOpen_1 == 1) {
					SecretaryInfo_Update (npc_4);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}
			
			if (num == 2) {
				// For npc_4 every GemOpen slot follows the same order: gate, optional update, then
				// sprite, title and tint.
				if(npc_4.GemOpen_2 == 1){
					npc_4.representNum = 2;
					SecretaryInfo_Update(npc_4);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_4.image_2;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_4.nickname_2, "-", npc_4.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				
				if(npc_4.GemOpen_2 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_4.nickname_2;
					// Price_2 line for npc_4 with the literal 3 in the bracket.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2} {3} {4}{5}", npc_4.Price_2, "(", TextData [998], 3, TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
			// Unlike npc_1 slot 3, npc_4 slot 3 keeps CharAtlas and uses the long price format.
			if (num == 3) {
				if(npc_4.GemOpen_3 == 1){
					// Set before SecretaryInfo_Update so that call works with slot 3.
					npc_4.representNum = 3;
					SecretaryInfo_Update(npc_4);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_4.image_3;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_4.nickname_3, "-", npc_4.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_3").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				
				// The prompt branch for npc_4 slot 3, reached when GemOpen_3 is not 1.
				if(npc_4.GemOpen_3 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_4.nickname_3;
					// Price_3 with the literal 4. A Price_3 of 120 shows "120 (" + TextData[998] +
					// " 4 " + TextData[1000] + ")".
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2} {3} {4}{5}", npc_4.Price_3, "(", TextData [998], 4, TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
			
			// Last npc_4 slot; same pattern as slots 2 and 3.
			if (num == 4) {
				if(npc_4.GemOpen_4 == 1){
					npc_4.representNum = 4;
					SecretaryInfo_Update(npc_4);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_4.image_4;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_4.nickname_4, "-", npc_4.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_4").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				
				// The same three buttons are hidden here as in every other GemOpen branch, so the
				// prompt looks the same for each slot.
				if(npc_4.GemOpen_4 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_4.nickname_4;
					// Price_4 with the literal 5 in the bracket.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2} {3} {4}{5}", npc_4.Price_4, "(", TextData [998], 5, TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
		}
		
		// npc_9 handles all four slots in CharAtlas. Its bracket literals are 3, 5 and 7 for slots
		// 2, 3 and 4.
		if (npcNum == 9) {
			if (num == 1) {
				// Slot 1 of npc_9: representNum is set to 1 before the GemOpen_1 check.
				npc_9.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_9.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_9.nickname_1, "-", npc_9.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				if (npc_9.GemOpen_1 == 1) {
					SecretaryInfo_Update (npc_9);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}
			
			if (num == 2) {
				// Gate for npc_9 slot 2; representNum and the update change only when GemOpen_2 is
				// 1.
				if(npc_9.GemOpen_2 == 1){
					npc_9.representNum = 2;
					SecretaryInfo_Update(npc_9);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_9.image_2;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_9.nickname_2, "-", npc_9.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				// The npc_9 prompt branches follow the tint write directly, with no blank line
				// between them.
				if(npc_9.GemOpen_2 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_9.nickname_2;
					// Literal 3 for npc_9 slot 2.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2} {3} {4}{5}", npc_9.Price_2, "(", TextData [998], 3, TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
			
			if (num == 3) {
				// Gate for npc_9 slot 3.
				if(npc_9.GemOpen_3 == 1){
					npc_9.representNum = 3;
					SecretaryInfo_Update(npc_9);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_9.image_3;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_9.nickname_3, "-", npc_9.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_3").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				// Prompt for npc_9 slot 3 when GemOpen_3 is not 1.
				if(npc_9.GemOpen_3 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_9.nickname_3;
					// Literal 5 for npc_9 slot 3.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2} {3} {4}{5}", npc_9.Price_3, "(", TextData [998], 5, TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
			if (num == 4) {
				// Gate for npc_9 slot 4.
				if(npc_9.GemOpen_4 == 1){
					npc_9.representNum = 4;
					SecretaryInfo_Update(npc_9);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_9.image_4;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_9.nickname_4, "-", npc_9.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_4").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				// Prompt for npc_9 slot 4 when GemOpen_4 is not 1.
				if(npc_9.GemOpen_4 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_9.nickname_4;
					// Literal 7 for npc_9 slot 4. A Price_4 of 200 would read "200 (" +
					// TextData[998] + " 7 " + TextData[1000] + ")".
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2} {3} {4}{5}", npc_9.Price_4, "(", TextData [998], 7, TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
		}
		
		// npc_12 handles all four slots in CharAtlas. Its bracket literals are 4, 6 and 9 for
		// slots 2, 3 and 4.
		if (npcNum == 12) {
			if (num == 1) {
				// Slot 1 of npc_12 sets representNum to 1 unconditionally.
				npc_12.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_12.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_12.nickname_1, "-", npc_12.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				if (npc_12.GemOpen_1 == 1) {
					SecretaryInfo_Update (npc_12);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}

			if (num == 2) {
				// Gate for npc_12 slot 2.
				if(npc_12.GemOpen_2 == 1){
					npc_12.representNum = 2;
					SecretaryInfo_Update(npc_12);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_12.image_2;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_12.nickname_2, "-", npc_12.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				// Prompt for npc_12 slot 2.
				if(npc_12.GemOpen_2 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_12.nickname_2;
					// Literal 4 for npc_12 slot 2.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2} {3} {4}{5}", npc_12.Price_2, "(", TextData [998], 4, TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
			
			if (num == 3) {
				// Gate for npc_12 slot 3.
				if(npc_12.GemOpen_3 == 1){
					npc_12.representNum = 3;
					SecretaryInfo_Update(npc_12);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_12.image_3;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_12.nickname_3, "-", npc_12.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_3").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				// Prompt for npc_12 slot 3.
				if(npc_12.GemOpen_3 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_12.nickname_3;
					// Literal 6 for npc_12 slot 3.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2} {3} {4}{5}", npc_12.Price_3, "(", TextData [998], 6, TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
			
			if (num == 4) {
				// Gate for npc_12 slot 4.
				if(npc_12.GemOpen_4 == 1){
					npc_12.representNum = 4;
					SecretaryInfo_Update(npc_12);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_12.image_4;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_12.nickname_4, "-", npc_12.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_4").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				// Prompt for npc_12 slot 4.
				if(npc_12.GemOpen_4 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_12.nickname_4;
					// Literal 9 for npc_12 slot 4.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2} {3} {4}{5}", npc_12.Price_4, "(", TextData [998], 9, TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
		}
		
		// npc_13 handles all four slots in CharAtlas. Its bracket literals are 4, 3 and 10, so the
		// number does not grow with the slot for this character.
		if (npcNum == 13) {
			if (num == 1) {
				// Slot 1 of npc_13 sets representNum to 1 before the GemOpen_1 check.
				npc_13.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_13.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_13.nickname_1, "-", npc_13.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				if (npc_13.GemOpen_1 == 1) {
					SecretaryInfo_Update (npc_13);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}
			
			if (num == 2) {
				// Gate for npc_13 slot 2.
				if(npc_13.GemOpen_2 == 1){
					npc_13.representNum = 2;
					SecretaryInfo_Update(npc_13);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_13.image_2;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_13.nickname_2, "-", npc_13.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				// Prompt for npc_13 slot 2.
				if(npc_13.GemOpen_2 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_13.nickname_2;
					// Literal 4 for npc_13 slot 2.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2} {3} {4}{5}", npc_13.Price_2, "(", TextData [998], 4, TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
			
			if (num == 3) {
				// Gate for npc_13 slot 3.
				if(npc_13.GemOpen_3 == 1){
					npc_13.representNum = 3;
					SecretaryInfo_Update(npc_13);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_13.image_3;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_13.nickname_3, "-", npc_13.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_3").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				// Prompt for npc_13 slot 3.
				if(npc_13.GemOpen_3 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_13.nickname_3;
					// Literal 3 for npc_13 slot 3, lower than slot 2's 4.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2} {3} {4}{5}", npc_13.Price_3, "(", TextData [998], 3, TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
			if (num == 4) {
				// Gate for npc_13 slot 4.
				if(npc_13.GemOpen_4 == 1){
					npc_13.representNum = 4;
					SecretaryInfo_Update(npc_13);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_13.image_4;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_13.nickname_4, "-", npc_13.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_4").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				// Prompt for npc_13 slot 4.
				if(npc_13.GemOpen_4 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_13.nickname_4;
					// Literal 10 for npc_13 slot 4. A two-digit literal makes the label wider
					// while its position stays fixed at x -84.5.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2} {3} {4}{5}", npc_13.Price_4, "(", TextData [998], 10, TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
		}
		
		// npc_5 handles slots 1 and 2. Slot 1 uses CharAtlas and slot 2 uses CharAtlas_2.
		if (npcNum == 5) {
			if (num == 1) {
				// Slot 1 of npc_5 sets representNum to 1 unconditionally.
				npc_5.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_5.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_5.nickname_1, "-", npc_5.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				if (npc_5.GemOpen_1 == 1) {
					SecretaryInfo_Update (npc_5);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}
			
			if (num == 2) {
				// The atlas is swapped before the GemOpen check, so image_2 below resolves in
				// CharAtlas_2.
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().atlas = CharAtlas_2;
				
				// Gate for npc_5 slot 2.
				if(npc_5.GemOpen_2 == 1){
					npc_5.representNum = 2;
					SecretaryInfo_Update(npc_5);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_5.image_2;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_5.nickname_2, "-", npc_5.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				// Prompt for npc_5 slot 2.
				if(npc_5.GemOpen_2 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_5.nickname_2;
					// This price line swaps TextData[998] for TextData[1001] and puts the string
					// "5%" where the other branches put an integer. A Price_2 of 60 gives "60 (" +
					// TextData[1001] + " 5% " + TextData[1000] + ")".
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2} {3} {4}{5}", npc_5.Price_2, "(", TextData [1001], "5%", TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
		}
		
		// npc_11 handles slots 1 and 2, both in CharAtlas.
		if (npcNum == 11) {
			if (num == 1) {
				// Slot 1 of npc_11 sets representNum to 1 unconditionally.
				npc_11.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_11.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_11.nickname_1, "-", npc_11.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				if (npc_11.GemOpen_1 == 1) {
					SecretaryInfo_Update (npc_11);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}
			
			if (num == 2) {
				// Gate for npc_11 slot 2.
				if(npc_11.GemOpen_2 == 1){
					npc_11.representNum = 2;
					SecretaryInfo_Update(npc_11);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_11.image_2;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_11.nickname_2, "-", npc_11.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				// Prompt for npc_11 slot 2.
				if(npc_11.GemOpen_2 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_11.nickname_2;
					// Literal 7 for npc_11 slot 2.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2} {3} {4}{5}", npc_11.Price_2, "(", TextData [998], 7, TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
		}
		
		// npc_96 handles all four slots in CharAtlas. Each slot uses a different price format:
		// slot 2 TextData[1001] with "3%", slot 3 the short TextData[999] form, slot 4
		// TextData[998] with 5.
		if (npcNum == 96) {
			if (num == 1) {
				// Slot 1 of npc_96 sets representNum to 1 unconditionally.
				npc_96.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_96.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_96.nickname_1, "-", npc_96.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				if (npc_96.GemOpen_1 == 1) {
					SecretaryInfo_Update (npc_96);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}

			if (num == 2) {
				// Gate for npc_96 slot 2.
				if(npc_96.GemOpen_2 == 1){
					npc_96.representNum = 2;
					SecretaryInfo_Update(npc_96);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_96.image_2;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_96.nickname_2, "-", npc_96.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				// Prompt for npc_96 slot 2.
				if(npc_96.GemOpen_2 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_96.nickname_2;
					// The percentage form, with TextData[1001] and the string "3%" instead of an
					// integer.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2} {3} {4}{5}", npc_96.Price_2, "(", TextData [1001], "3%", TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
			if (num == 3) {
				// Gate for npc_96 slot 3.
				if(npc_96.GemOpen_3 == 1){
					npc_96.representNum = 3;
					SecretaryInfo_Update(npc_96);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_96.image_3;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_96.nickname_3, "-", npc_96.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_3").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				// Prompt for npc_96 slot 3.
				if(npc_96.GemOpen_3 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_96.nickname_3;
					// The short bracket with only TextData[999], as in npc_1 slots 3 and 4.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2}{3}", npc_96.Price_3, "(", TextData [999], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
			
			if (num == 4) {
				// Gate for npc_96 slot 4.
				if(npc_96.GemOpen_4 == 1){
					npc_96.representNum = 4;
					SecretaryInfo_Update(npc_96);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_96.image_4;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_96.nickname_4, "-", npc_96.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_4").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				// Prompt for npc_96 slot 4.
				if(npc_96.GemOpen_4 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_96.nickname_4;
					// The integer form with the literal 5.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2} {3} {4}{5}", npc_96.Price_4, "(", TextData [998], 5, TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
		}
		
		// Every npc_8 slot draws from CharAtlas_2. In slot 1 the atlas is swapped before
		// representNum; in slots 2 to 4 it is swapped after the GemOpen gate.
		if (npcNum == 8) {
			if (num == 1) {
				// Swapped before the sprite name so image_1 resolves in CharAtlas_2.
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().atlas = CharAtlas_2;
				// Slot 1 of npc_8 sets representNum to 1 unconditionally.
				npc_8.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_8.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_8.nickname_1, "-", npc_8.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				if (npc_8.GemOpen_1 == 1) {
					SecretaryInfo_Update (npc_8);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}
			
			if (num == 2) {
				// Gate for npc_8 slot 2. SecretaryInfo_Update runs here while the atlas is still
				// CharAtlas from the top of the method.
				if(npc_8.GemOpen_2 == 1){
					npc_8.representNum = 2;
					SecretaryInfo_Update(npc_8);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				// Swapped after the update call but still before spriteName, so the image_2 lookup
				// uses CharAtlas_2.
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().atlas = CharAtlas_2;
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_8.image_2;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_8.nickname_2, "-", npc_8.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				// Prompt for npc_8 slot 2.
				if(npc_8.GemOpen_2 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_8.nickname_2;
					// The percentage form for npc_8 slot 2, with TextData[1001] and "3%".
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2} {3} {4}{5}", npc_8.Price_2, "(", TextData [1001], "3%", TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
			if (num == 3) {
				// Gate for npc_8 slot 3.
				if(npc_8.GemOpen_3 == 1){
					npc_8.representNum = 3;
					SecretaryInfo_Update(npc_8);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				// Swapped before spriteName so image_3 comes from CharAtlas_2.
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().atlas = CharAtlas_2;
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_8.image_3;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_8.nickname_3, "-", npc_8.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_3").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				// Prompt for npc_8 slot 3.
				if(npc_8.GemOpen_3 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_8.nickname_3;
					// The short TextData[999] bracket for npc_8 slot 3.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2}{3}", npc_8.Price_3, "(", TextData [999], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
			if (num == 4) {
				// Gate for npc_8 slot 4.
				if(npc_8.GemOpen_4 == 1){
					npc_8.representNum = 4;
					SecretaryInfo_Update(npc_8);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				// Swapped before spriteName so image_4 comes from CharAtlas_2.
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().atlas = CharAtlas_2;
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_8.image_4;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_8.nickname_4, "-", npc_8.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_4").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				// Prompt for npc_8 slot 4.
				if(npc_8.GemOpen_4 != 1){
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_8.nickname_4;
					// Literal 7 for npc_8 slot 4.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2} {3} {4}{5}", npc_8.Price_4, "(", TextData [998], 7, TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
		}
		
		// npcNum 23 handles only slot 1, from CharAtlas_2. Slot 1 branches never show
		// GemOpen_Button, so this character never gets the prompt.
		if (npcNum == 23) {
			if (num == 1) {
				// Swapped before the sprite name so image_1 resolves in CharAtlas_2.
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().atlas = CharAtlas_2;
				// Set unconditionally, as in every slot 1 branch.
				npc_23.representNum = 1;
				
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_23.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_23.nickname_1, "-", npc_23.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				// Without GemOpen_1 at 1, the panel shows the image and title but skips
				// SecretaryInfo_Update.
				if (npc_23.GemOpen_1 == 1) {
					SecretaryInfo_Update (npc_23);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}
		}
		// npcNum 25 has the same single-slot CharAtlas_2 shape as npcNum 23.
		if (npcNum == 25) {
			if (num == 1) {
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().atlas = CharAtlas_2;
				// representNum is set to 1 before the GemOpen_1 check.
				npc_25.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_25.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_25.nickname_1, "-", npc_25.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				// SecretaryInfo_Update runs only when GemOpen_1 is 1.
				if (npc_25.GemOpen_1 == 1) {
					SecretaryInfo_Update (npc_25);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}
		}
		// npcNum 27 has the same single-slot CharAtlas_2 shape; buttons 2 to 4 only reset the
		// panel.
		if (npcNum == 27) {
			if (num == 1) {
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().atlas = CharAtlas_2;
				// representNum is set to 1 unconditionally.
				npc_27.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_27.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_27.nickname_1, "-", npc_27.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				if (npc_27.GemOpen_1 == 1) {
					SecretaryInfo_Update (npc_27);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}
		}
		// npcNum 28 has the same single-slot CharAtlas_2 shape.
		if (npcNum == 28) {
			if (num == 1) {
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().atlas = CharAtlas_2;
				// representNum is set to 1 unconditionally.
				npc_28.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_28.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_28.nickname_1, "-", npc_28.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				if (npc_28.GemOpen_1 == 1) {
					SecretaryInfo_Update (npc_28);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}
		}
		
		// npcNum 29 has the same single-slot CharAtlas_2 shape.
		if (npcNum == 29) {
			if (num == 1) {
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().atlas = CharAtlas_2;
				// representNum is set to 1 unconditionally.
				npc_29.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_29.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_29.nickname_1, "-", npc_29.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				if (npc_29.GemOpen_1 == 1) {
					SecretaryInfo_Update (npc_29);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}
		}
		
		// npc_30 handles slots 1 and 2. Slot 1 stays in CharAtlas and slot 2 switches to
		// CharAtlas_2.
		if (npcNum == 30) {
			if (num == 1) {
				// Slot 1 of npc_30 sets representNum to 1 unconditionally.
				npc_30.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_30.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_30.nickname_1, "-", npc_30.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				if (npc_30.GemOpen_1 == 1) {
					SecretaryInfo_Update (npc_30);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}
			if (num == 2) {
				// Swapped before the GemOpen check and the sprite name, so image_2 resolves in
				// CharAtlas_2.
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().atlas = CharAtlas_2;
				
				// Gate for npc_30 slot 2.
				if (npc_30.GemOpen_2 == 1) {
					npc_30.representNum = 2;
					SecretaryInfo_Update (npc_30);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_30.image_2;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_30.nickname_2, "-", npc_30.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				
				// Prompt for npc_30 slot 2.
				if (npc_30.GemOpen_2 != 1) {
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent <UILabel> ().text = npc_30.nickname_2;
					// Literal 15, the largest integer any branch puts in the bracket.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}{2} {3} {4}{5}", npc_30.Price_2, "(", TextData [998], 15, TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").localPosition = new Vector3(-84.5f,-10f,0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").localPosition = new Vector3(-98f,-10f,0f);
				}
			}
		}
		// npc_31 handles only slot 1, from CharAtlas_2, and like the other single-slot characters
		// it never shows GemOpen_Button.
		if (npcNum == 31) {
			if(num == 1){
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().atlas = CharAtlas_2;
				// representNum is set to 1 before the GemOpen_1 check.
				npc_31.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").transform.FindChild ("CharImage").GetComponent <UISprite> ().spriteName = npc_31.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent <UILabel> ().text = string.Format ("{0} {1} {2}", npc_31.nickname_1, "-", npc_31.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent <UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
				// SecretaryInfo_Update runs only when GemOpen_1 is 1; otherwise only the image,
				// title and tint change.
				if(npc_31.GemOpen_1 == 1){
					SecretaryInfo_Update(npc_31);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}
		}
		
	}
}
