/*
 * Runs the event-dialog UI as a set of toggles driven by whether each panel is active.
 * Event_Message shows a message panel and stores the event type in a label. A second call hides
 * that panel and passes the stored type to Event_Dialog, which pauses play by setting
 * TimeScaleFactor to 0, resets the stage, and hands this GameManager to the matching eventDialogue
 * script. The type is kept in eventType_Dialog so Dialog_Btn can call the same script again on
 * each advance. The public helpers set character and background sprites, tints, the portrait and
 * the printed line. Dialog_Confirm2 opens a two-button choice panel whose hidden label carries the
 * choice number, which Dialog_Confirm2_Select_1 reads back before closing the panel.
 */
using UnityEngine;
using System;

public partial class GameManager : Dalronor.EventHandler {

	/// <summary>
	/// Acts as a toggle keyed on the panel's visibility. When the panel is hidden, the call shows
	/// the message. When it is already showing, both arguments are ignored and the stored type is
	/// used instead. For example, Event_Message(text, 101) followed by any second call ends in
	/// Event_Dialog(101).
	/// </summary>
	public void Event_Message(string message, int eventType) {
		if (DialogEventMessage_Panel.activeInHierarchy == false) {
			SoundEffect_Select(12);
			// Pauses the game while the message is up. Event_Dialog keeps it at 0 and only sets it
			// back to 1 when its own panel closes.
			TimeScaleFactor = 0f;
			DialogEventMessage_Text.text = message;
			DialogEventMessage_Panel.SetActive(true);
			// Resetting before Play makes the scale tween start over each time the panel opens,
			// instead of continuing from wherever it last stopped.
			DialogEventMessage_Panel.GetComponent<TweenScale>().ResetToBeginning();
			DialogEventMessage_Panel.GetComponent<TweenScale>().Play(true);
			// The event type is kept only as the text of Event_Label. That label is the sole
			// channel between the opening call and the closing call.
			DialogEventMessage_Panel.transform.FindChild("Event_Label").GetComponent<UILabel>().text = string.Format("{0}",eventType);
		}
		else if(DialogEventMessage_Panel.activeInHierarchy == true) {
			SoundEffect_Select(12);
			// Parses the text written by the opening branch. Convert.ToInt32 throws
			// FormatException if the label ever holds non-numeric text.
			int storedEventType = Convert.ToInt32 (DialogEventMessage_Panel.transform.FindChild ("Event_Label").GetComponent<UILabel> ().text);
			DialogEventMessage_Panel.SetActive(false);

			// Event_Dialog is itself a toggle. If Dialog_Panel were already active at this point,
			// this call would close it rather than open a new conversation.
			Event_Dialog (storedEventType);
		}
	}

	/// <summary>
	/// The first call opens the conversation and starts the script for eventType. A call made while
	/// the panel is open closes it, and eventType is then ignored.
	/// </summary>
	public void Event_Dialog(int eventType) {
		if (Dialog_Panel.activeInHierarchy == false) {
			TimeScaleFactor = 0f;
			Dialog_Panel.SetActive (true);
			// Each opening resets DialogIndex to 1. Dialog_Confirm2_Select_1 later overwrites it
			// with a jump value such as 30, 40, 60, 80 or 15.
			DialogIndex = 1;
			// Clears all three character sprites and hides the background, so images left over
			// from the previous conversation stay hidden until the script sets new ones through
			// Event_Dialog_Character.
			Situation_BG.alpha = 0f; Character_Center.spriteName = string.Empty; Character_Left.spriteName = string.Empty; Character_Right.spriteName = string.Empty;
			Character_Center.alpha = 0f; Character_Left.alpha = 0f; Character_Right.alpha = 0f;
			// The same type-to-script mapping is repeated in Dialog_Btn, so a new event type must
			// be added to both switches. For types 6, 7 and 10 and any unlisted value, the panel
			// still opens and time stays paused, but no script runs and eventType_Dialog keeps its
			// previous value.
			switch (eventType) {
			case 0: 
				eventDialogue.Event_Dialog_Talk (this);
				eventType_Dialog = 0;
				break;
			case 1: 
				eventType_Dialog = 1;
				eventDialogue.Event_Dialog_Npc_1_Talk (this);
				break;
			case 2: 
				eventType_Dialog = 2;
				eventDialogue.Event_Dialog_Npc_2_Talk (this);
				break;
			case 3: 
				eventType_Dialog = 3;
				eventDialogue.Event_Dialog_Npc_3_Talk (this);
				break;
			case 4: 
				eventType_Dialog = 4;
				eventDialogue.Event_Dialog_Npc_4_Talk (this);
				break;
			case 5: 
				eventType_Dialog = 5;
				eventDialogue.Event_Dialog_Npc_5_Talk (this);
				break;
			case 8: 
				eventType_Dialog = 8;
				eventDialogue.Event_Dialog_Npc_8_Talk (this);
				break;
			case 9: 
				eventType_Dialog = 9;
				eventDialogue.Event_Dialog_Npc_9_Talk (this);
				break;
			case 11: 
				eventType_Dialog = 11;
				eventDialogue.Event_Dialog_Npc_11_Talk (this);
				break;
			case 12: 
				eventType_Dialog = 12;
				eventDialogue.Event_Dialog_Npc_12_Talk (this);
				break;
			case 13: 
				eventType_Dialog = 13;
				eventDialogue.Event_Dialog_Npc_13_Talk (this);
				break;
			case 96: 
				eventType_Dialog = 96;
				eventDialogue.Event_Dialog_Npc_96_Talk (this);
				break;
			case 99: 
				eventType_Dialog = 99;
				eventDialogue.Event_Dialog_Npc_99_Talk (this);
				break;
			case 101: 
				eventType_Dialog = 101;
				eventDialogue.Event_Dialog_Company_101_Talk (this);
				break;
			case 102: 
				eventType_Dialog = 102;
				eventDialogue.Event_Dialog_Company_102_Talk (this);
				break;
			case 103: 
				eventType_Dialog = 103;
				eventDialogue.Event_Dialog_Company_103_Talk (this);
				break;
			case 104: 
				eventType_Dialog = 104;
				eventDialogue.Event_Dialog_Company_104_Talk (this);
				break;
			case 105: 
				eventType_Dialog = 105;
				eventDialogue.Event_Dialog_Company_105_Talk (this);
				break;
			case 106: 
				eventType_Dialog = 106;
				eventDialogue.Event_Dialog_Company_106_Talk (this);
				break;
			case 107: 
				eventType_Dialog = 107;
				eventDialogue.Event_Dialog_Company_107_Talk (this);
				break;
			case 108: 
				eventType_Dialog = 108;
				eventDialogue.Event_Dialog_Company_108_Talk (this);
				break;
			case 109: 
				eventType_Dialog = 109;
				eventDialogue.Event_Dialog_Company_109_Talk (this);
				break;
			case 110: 
				eventType_Dialog = 110;
				eventDialogue.Event_Dialog_Company_110_Talk (this);
				break;
			case 111: 
				eventType_Dialog = 111;
				eventDialogue.Event_Dialog_Company_111_Talk (this);
				break;
			case 112: 
				eventType_Dialog = 112;
				eventDialogue.Event_Dialog_Company_112_Talk (this);
				break;
			case 113: 
				eventType_Dialog = 113;
				eventDialogue.Event_Dialog_Company_113_Talk (this);
				break;
			case 114: 
				eventType_Dialog = 114;
				eventDialogue.Event_Dialog_Company_114_Talk (this);
				break;
			case 115: 
				eventType_Dialog = 115;
				eventDialogue.Event_Dialog_Company_115_Talk (this);
				break;
			case 116: 
				eventType_Dialog = 116;
				eventDialogue.Event_Dialog_Company_116_Talk (this);
				break;
			case 6 : break;
			case 7 : break;
			case 10 : break;
			default : break;
			}
		}
		
		else if(Dialog_Panel.activeInHierarchy == true) {
			// Closing clears only the panel. eventType_Dialog and DialogIndex keep their values
			// until the next opening.
			Dialog_Panel.SetActive (false);

			// While the story-mode panel is showing, time is left at 0 so the game stays paused
			// underneath it.
			if (StoryMode_Panel.gameObject.activeSelf == false) {
				TimeScaleFactor = 1f;
			}
		}
	}
	/// <summary>
	/// atl picks the sprite atlas and pos picks the target: "center", "left", "right" or "bg". vis
	/// is expected to be 0 or 1. For atl 1 or 2, only the named character slot changes atlas. For
	/// atl 0 or 3, only the background changes atlas, whatever pos is.
	/// </summary>
	public void Event_Dialog_Character(int atl, string image, string pos, int vis) {
		if (atl == 1) {
			switch (pos) {
			case "center" : Character_Center.atlas = CharAtlas;
				break;
			case "left" : Character_Left.atlas = CharAtlas;
				break;
			case "right" : Character_Right.atlas = CharAtlas;
				break;
			}
		}

		if (atl == 2) {
			switch (pos) {
			case "center" : Character_Center.atlas = CharAtlas_2;
				break;
			case "left" : Character_Left.atlas = CharAtlas_2;
				break;
			case "right" : Character_Right.atlas = CharAtlas_2;
				break;
			}
		}

		// The background atlas is set even when pos names a character slot. With pos "bg" and atl
		// 1 or 2, the background keeps its current atlas.
		if (atl == 0) {
			Situation_BG.atlas = SituationAtlas;
		}
		
		if (atl == 3) {
			Situation_BG.atlas = SituationAtlas_2;
		}
		
		// The fade runs from 1 - vis to vis. With vis = 1 the sprite fades in from 0 to 1, and
		// with vis = 0 it fades out from 1 to 0. The sprite name changes before the fade, so a
		// fade-out plays on the new image. An unrecognised pos changes nothing here.
		switch (pos) {
		case "center" : Character_Center.spriteName = image; Character_Center.GetComponent<TweenAlpha>().from = 1 - vis; Character_Center.GetComponent<TweenAlpha>().to = vis; Character_Center.GetComponent<TweenAlpha>().ResetToBeginning(); Character_Center.GetComponent<TweenAlpha>().Play(true);
			break;
		case "left" : Character_Left.spriteName = image; Character_Left.GetComponent<TweenAlpha>().from = 1 - vis; Character_Left.GetComponent<TweenAlpha>().to = vis; Character_Left.GetComponent<TweenAlpha>().ResetToBeginning(); Character_Left.GetComponent<TweenAlpha>().Play(true);
			break;
		case "right" : Character_Right.spriteName = image; Character_Right.GetComponent<TweenAlpha>().from = 1 - vis; Character_Right.GetComponent<TweenAlpha>().to = vis; Character_Right.GetComponent<TweenAlpha>().ResetToBeginning(); Character_Right.GetComponent<TweenAlpha>().Play(true);
			break;
		case "bg" : Situation_BG.spriteName = image; Situation_BG.GetComponent<TweenAlpha>().from = 1 - vis; Situation_BG.GetComponent<TweenAlpha>().to = vis; Situation_BG.GetComponent<TweenAlpha>().ResetToBeginning(); Situation_BG.GetComponent<TweenAlpha>().Play(true);
			break;
		}
	}

	/// <summary>
	/// a = 0 restores an untinted, fully opaque sprite. a = 1 applies a tint with alpha 200 of 255.
	/// Any other value, or an unrecognised pos, leaves the colour unchanged.
	/// </summary>
	public void Event_Dialog_Character_Effect(string pos, int a) {
		switch (pos) {
		case "center":
			if (a == 0) {
				Character_Center.GetComponent<UISprite>().color = new Color32(255, 255, 255, 255);
			}
			if (a == 1) {
				Character_Center.GetComponent<UISprite>().color = new Color32(159, 121, 255, 200);
			}
			break;
		case "left":
			if (a == 0) {
				Character_Left.GetComponent<UISprite>().color = new Color32(255, 255, 255, 255);
			}
			if (a == 1) {
				Character_Left.GetComponent<UISprite>().color = new Color32(159, 121, 255, 200);
			}
			break;
		case "right":
			if (a == 0) {
				Character_Right.GetComponent<UISprite>().color = new Color32(255, 255, 255, 255);
			}
			if (a == 1) {
				Character_Right.GetComponent<UISprite>().color = new Color32(159, 121, 255, 200);
			}
			break;
		}
	}

 	/// <summary>
 	/// The portrait lives at Dialog_Button/Port/PortImage under Dialog_Panel. visible = 1 shows it
 	/// with ImageName. visible = 0 hides it and leaves the old sprite name in place. Any other
 	/// value does nothing.
 	/// </summary>
 	public void Event_Dialog_Port(int visible, string ImageName) {
		if (visible == 1) {
			Dialog_Panel.transform.FindChild("Dialog_Button").FindChild("Port").gameObject.SetActive(true);
			Dialog_Panel.transform.FindChild("Dialog_Button").FindChild("Port").FindChild("PortImage").GetComponent<UISprite>().spriteName = ImageName;
		}
		else if (visible == 0) {
			Dialog_Panel.transform.FindChild("Dialog_Button").FindChild("Port").gameObject.SetActive(false);
		}
	}

	public void DialogPrint(string a) {
		// Resetting the alpha tween before swapping the text makes each new line start the fade
		// from its beginning, even if the previous fade was still running.
		Dialog_Text.GetComponent<TweenAlpha> ().ResetToBeginning ();
		Dialog_Text.text = a;
		Dialog_Text.GetComponent<TweenAlpha> ().Play (true);
	}

	public void Dialog_TouchBlock() {
		// Sets the block's world position directly to (0, 21, 0). Dialog_End replays the block's
		// position tween from its start.
		Dialog_Block.transform.position = new Vector3(0 ,21,0);
	}

	/// <summary>
	/// Replays the position tween on Dialog_Block and the alpha tween on Dialog_Path from their
	/// start values.
	/// </summary>
	public void Dialog_End() {
		Dialog_Block.GetComponent<TweenPosition>().ResetToBeginning();
		Dialog_Block.GetComponent<TweenPosition>().Play(true);
		Dialog_Path.GetComponent<TweenAlpha>().ResetToBeginning();
		Dialog_Path.GetComponent<TweenAlpha>().Play(true);
		// Pauses time again, but only while the dialog panel itself is active, so calling this
		// with the panel closed leaves TimeScaleFactor untouched.
		if (Dialog_Panel.activeSelf == true) {
			TimeScaleFactor = 0f;
		}
	}
	
	/// <summary>
	/// Advances the current conversation by calling the same eventDialogue script that Event_Dialog
	/// chose, as recorded in eventType_Dialog. It does not open, close or reset anything, so the
	/// script sees whatever DialogIndex was last set to. An unknown type is ignored.
	/// </summary>
	public void Dialog_Btn() {
		switch (eventType_Dialog) {
		case 0 : eventDialogue.Event_Dialog_Talk (this); break;
		case 1 : eventDialogue.Event_Dialog_Npc_1_Talk (this); break;
		case 2 : eventDialogue.Event_Dialog_Npc_2_Talk (this); break;
		case 3 : eventDialogue.Event_Dialog_Npc_3_Talk (this); break;
		case 4 : eventDialogue.Event_Dialog_Npc_4_Talk (this); break;
		case 5 : eventDialogue.Event_Dialog_Npc_5_Talk (this); break;
		case 8 : eventDialogue.Event_Dialog_Npc_8_Talk (this); break;
		case 9 : eventDialogue.Event_Dialog_Npc_9_Talk (this); break;
		case 11 : eventDialogue.Event_Dialog_Npc_11_Talk (this); break;
		case 12 : eventDialogue.Event_Dialog_Npc_12_Talk (this); break;
		case 13 : eventDialogue.Event_Dialog_Npc_13_Talk (this); break;
		case 96 : eventDialogue.Event_Dialog_Npc_96_Talk (this); break;
		case 99 : eventDialogue.Event_Dialog_Npc_99_Talk (this); break;
		case 101 : eventDialogue.Event_Dialog_Company_101_Talk (this); break;
		case 102 : eventDialogue.Event_Dialog_Company_102_Talk (this); break;
		case 103 : eventDialogue.Event_Dialog_Company_103_Talk (this); break;
		case 104 : eventDialogue.Event_Dialog_Company_104_Talk (this); break;
		case 105 : eventDialogue.Event_Dialog_Company_105_Talk (this); break;
		case 106 : eventDialogue.Event_Dialog_Company_106_Talk (this); break;
		case 107 : eventDialogue.Event_Dialog_Company_107_Talk (this); break;
		case 108 : eventDialogue.Event_Dialog_Company_108_Talk (this); break;
		case 109 : eventDialogue.Event_Dialog_Company_109_Talk (this); break;
		case 110 : eventDialogue.Event_Dialog_Company_110_Talk (this); break;
		case 111 : eventDialogue.Event_Dialog_Company_111_Talk (this); break;
		case 112 : eventDialogue.Event_Dialog_Company_112_Talk (this); break;
		case 113 : eventDialogue.Event_Dialog_Company_113_Talk (this); break;
		case 114 : eventDialogue.Event_Dialog_Company_114_Talk (this); break;
		case 115 : eventDialogue.Event_Dialog_Company_115_Talk (this); break;
		case 116 : eventDialogue.Event_Dialog_Company_116_Talk (this); break;
		default : break;
		}
	}

	/// <summary>
	/// A toggle like Event_Message. When the panel is hidden, it opens and fills the labels for
	/// choice a. When the panel is showing, a is ignored and the panel closes, which is how
	/// Dialog_Confirm2_Select_1 closes it by passing 0.
	/// </summary>
	public void Dialog_Confirm2(int a) {
		if (Dialog_ConfirmBtn2_Panel.activeSelf == false) {
			Dialog_ConfirmBtn2_Panel.SetActive(true);
			// The two button captions are the same for every choice, taken from TextData[4512] and
			// TextData[4513].
			Dialog_ConfirmBtn2_Panel.transform.FindChild("ConfirmButton_1").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4512]);
			Dialog_ConfirmBtn2_Panel.transform.FindChild("ConfirmButton_2").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4513]);

			// Each case reads a title and two description lines from three consecutive TextData
			// entries. For example, a = 28 uses entries 4473, 4474 and 4475, and a = 31 uses 5501
			// through 5503. For an unlisted a, the panel opens with the title, descriptions and
			// property number left from the previous choice.
			switch (a) {
			case 1 :
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4276];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4277];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4278];
				// Stores the choice number as text in the property label. Dialog_Confirm2_Select_1
				// reads it back to know which NPC the answer belongs to.
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = a.ToString();
				break;
			case 2 :
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4279];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4280];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4281];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = a.ToString();
				break;
			case 3 :
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4282];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4283];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4284];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = a.ToString();
				break;
			case 4 :
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4285];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4286];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4287];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = a.ToString();
				break;
			case 5 :
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4288];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4289];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4290];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = a.ToString();
				break;
			case 8 :
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4291];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4292];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4293];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = a.ToString();
				break;
			case 9 :
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4294];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4295];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4296];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = a.ToString();
				break;
			case 11 :
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4297];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4298];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4299];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = a.ToString();
				break;
			case 12 :
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4300];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4301];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4302];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = a.ToString();
				break;
			case 13 :
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4303];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4304];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4305];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = a.ToString();
				break;
			case 23 :
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4306];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4307];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4308];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = a.ToString();
				break;
			case 25 :
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4309];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4310];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4311];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = a.ToString();
				break;
			case 27 :
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4312];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4313];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4314];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = a.ToString();
				break;
			case 28 :
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4473];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4474];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4475];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = a.ToString();
				break;
			case 31 :
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[5501];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[5502];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[5503];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = a.ToString();
				break;
			case 99 :
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4315];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4316];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4317];
				Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = a.ToString();
				break;
			}
		}
		else if (Dialog_ConfirmBtn2_Panel.activeSelf == true) {
			Dialog_ConfirmBtn2_Panel.SetActive(false);
		}
	}

	/// <summary>
	/// Handles the first button. It reads the choice number saved by Dialog_Confirm2 and sets that
	/// NPC's eventSelect_1 to 1, then moves DialogIndex to the step where the script continues. For
	/// example, "9" marks npc_9 and sets DialogIndex to 80.
	/// </summary>
	public void Dialog_Confirm2_Select_1() {
		string Eventnumber = Dialog_ConfirmBtn2_Panel.transform.FindChild ("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel> ().text;
		// The comparisons are on strings and each value appears only once, so at most one branch
		// runs. The sixteen values handled here match the sixteen cases in Dialog_Confirm2. Any
		// other text changes neither the NPC flags nor DialogIndex.
		if (Eventnumber == "1") { npc_1.eventSelect_1 = 1; DialogIndex = 30; }
		if (Eventnumber == "2") { npc_2.eventSelect_1 = 1; DialogIndex = 40; }
		if (Eventnumber == "3") { npc_3.eventSelect_1 = 1; DialogIndex = 40; }
		if (Eventnumber == "4") { npc_4.eventSelect_1 = 1; DialogIndex = 40; }
		if (Eventnumber == "9") { npc_9.eventSelect_1 = 1; DialogIndex = 80; }
		if (Eventnumber == "11") { npc_11.eventSelect_1 = 1; DialogIndex = 40; }
		if (Eventnumber == "12") { npc_12.eventSelect_1 = 1; DialogIndex = 80; }
		if (Eventnumber == "13") { npc_13.eventSelect_1 = 1; DialogIndex = 80; }
		
		if (Eventnumber == "99") { npc_99.eventSelect_1 = 1; DialogIndex = 15; }
		
		if (Eventnumber == "5") { npc_5.eventSelect_1 = 1; DialogIndex = 30; }
		if (Eventnumber == "8") { npc_8.eventSelect_1 = 1; DialogIndex = 40; }
		if (Eventnumber == "23") { npc_23.eventSelect_1 = 1; DialogIndex = 60; }
		if (Eventnumber == "25") { npc_25.eventSelect_1 = 1; DialogIndex = 40; }
		if (Eventnumber == "27") { npc_27.eventSelect_1 = 1; DialogIndex = 40; }
		if (Eventnumber == "28") { npc_28.eventSelect_1 = 1; DialogIndex = 40; }
		if (Eventnumber == "31") { npc_31.eventSelect_1 = 1; DialogIndex = 30; }
		
		// The panel is still active here, so Dialog_Confirm2 takes its closing branch and the 0 is
		// never used as a choice. This method does not advance the conversation itself; the next
		// Dialog_Btn call continues from the new DialogIndex.
		Dialog_Confirm2 (0);
	}
}
