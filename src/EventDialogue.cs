using UnityEngine;


public partial class EventDialogue {



	/// <summary>
	/// Plays one line of company 13's story event per call, picked by the event step and by
	/// gameManager.DialogIndex. Each call shows the text, advances DialogIndex and calls
	/// Dialog_End, so the next tap runs the next case. Nothing happens if the step is not 1 to 4 or
	/// the index matches no case.
	/// </summary>
	public void Event_Dialog_Company_113_Talk(GameManager gameManager){



		int stepP = 0;
		
		// 스토리모드 체크
		if(gameManager.StoryModeNum >= 1){
			stepP = (int)gameManager.StoryModeNum;
		}else{
			stepP = (int)gameManager.company[13].eventStep;
		}




			


			switch(stepP){
				
				case 1:
					// DialogIndex is expected to start at 1 for each step. Case 26 is the end,
					// reached after 25 text cases.
					switch(gameManager.DialogIndex){
					// Opening line of the step. It turns music on if needed, picks track 2, and
					// sets every layer's alpha to 0 before drawing the new scene, so nothing from
					// an earlier scene shows through.
					case 1:
						
						if(gameManager.BGM_Option == 0){
							bgm_on =1;
							gameManager.BGM_Opt();
						}
						gameManager.BGM_Select(2);
						
						// Clear all layers before drawing, so characters from an earlier scene are
						// not shown.
						gameManager.Situation_BG.alpha = 0;
						
						gameManager.Character_Center.alpha = 0;
						gameManager.Character_Left.alpha = 0;
						gameManager.Character_Right.alpha = 0;
						
						// The background is drawn with a first argument of 3 here, while the other
						// steps use 0 for their "bg" call.
						gameManager.Event_Dialog_Character(3, "Situation_NightCity", "bg", 1);  
						
						gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
						gameManager.Event_Dialog_Character(2, gameManager.npc_8.image_1, "center", 1);
						
						
						// Step 1's text runs from TextData 5062 to 5086, one entry per case from 1
						// to 25. Adding a case shifts this numbering.
						gameManager.DialogPrint(gameManager.TextData[5062]);
		           		// Advance before Dialog_End, so the index already points at the next case
		           		// when the tap is handled.
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 2:
						
						

						// The player's own lines show the user name wrapped in the [969696]...[-]
						// colour tag, and call Event_Dialog_Port with 0 and an empty image instead
						// of 1 and an NPC portrait.
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5063]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 3:
						
						gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
						
						
						gameManager.DialogPrint(gameManager.TextData[5064]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 4:

						

						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5065]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;

					// Cases that only print text keep the speaker name and portrait set by the
					// last case that changed them, so here the player is still the speaker.
					// Inserting or reordering cases changes who appears to speak.
					case 5:
						
						gameManager.DialogPrint(gameManager.TextData[5066]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 6:
						
						gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
						
						
						gameManager.DialogPrint(gameManager.TextData[5067]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 7:
						

						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5068]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 8:
						
						gameManager.DialogPrint(gameManager.TextData[5069]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 9:

						gameManager.DialogPrint(gameManager.TextData[5070]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 10:
						
						
						gameManager.DialogPrint(gameManager.TextData[5071]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 11:
						
						gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
						
						
						gameManager.DialogPrint(gameManager.TextData[5072]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						break;
					case 12:
						

						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5073]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						break;
					case 13:
						
						
						gameManager.DialogPrint(gameManager.TextData[5074]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						break;
					case 14:
						
						gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
						
						
						gameManager.DialogPrint(gameManager.TextData[5075]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 15:
						

						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5076]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 16:
						
						gameManager.DialogPrint(gameManager.TextData[5077]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 17:
						

						gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
						
						
						gameManager.DialogPrint(gameManager.TextData[5078]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 18:
						

						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5079]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						break;
					case 19:
						
						gameManager.DialogPrint(gameManager.TextData[5080]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						break;
					case 20:
						
						gameManager.DialogPrint(gameManager.TextData[5081]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						break;
					case 21:
						

						gameManager.DialogPrint(gameManager.TextData[5082]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 22:
						

						gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
	
	
						gameManager.DialogPrint(gameManager.TextData[5083]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 23:

						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5084]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 24:
						
						gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
						
						
						gameManager.DialogPrint(gameManager.TextData[5085]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						break;
					case 25:
						

						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5086]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						break;
						
					// The closing case shows no text and does not advance DialogIndex. It restores
					// track 1 and calls Event_Dialog(0) before the progress rule runs.
					case 26:
						
						// Toggle back only if the opening line turned music on. Toggling without
						// the flag would flip the player's own setting.
						if(bgm_on == 1){
							gameManager.BGM_Opt();
							bgm_on = 0;
						}

						// Track 1 is restored at the end of every step, whatever track the step
						// chose at its start.
						gameManager.BGM_Select(1);
						
						gameManager.Event_Dialog(0);
						
						
						// A StoryModeNum of 0 means the event is played for real, so progress
						// advances from 1 to 2 and is saved. In replay, the saved step is left
						// untouched and only replay mode is cleared. Without that reset, the next
						// event call would still read StoryModeNum as a replay step.
						if(gameManager.StoryModeNum == 0){
							
							gameManager.company[13].eventStep = 2;
							gameManager.SaveData();
						}else{
							gameManager.StoryModeNum = 0;
						}





						break;
					}



					break;
				case 2:
					// 22 text cases, then case 23 ends the step.
					switch(gameManager.DialogIndex){
					// Step 2's opening line uses track 4 and the office background, with npc_25 in
					// the centre. Its text runs from 5088 to 5109.
					case 1:
						
						if(gameManager.BGM_Option == 0){
							bgm_on =1;
							gameManager.BGM_Opt();
						}
						gameManager.BGM_Select(4);
						
						
						gameManager.Situation_BG.alpha = 0;
						
						gameManager.Character_Center.alpha = 0;
						gameManager.Character_Left.alpha = 0;
						gameManager.Character_Right.alpha = 0;
						
						gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);   
						gameManager.Event_Dialog_Character(2, gameManager.npc_25.image_1, "center", 1);
						
						gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
						gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
						
						
						gameManager.DialogPrint(gameManager.TextData[5088]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 2:
						
						
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5089]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 3:
						
						gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
						gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
						
						
						gameManager.DialogPrint(gameManager.TextData[5090]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 4:
						
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5091]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						break;
					case 5:
						
						gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
						gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
						
						
						gameManager.DialogPrint(gameManager.TextData[5092]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 6:
						
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5093]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						break;
					case 7:
						
						
						gameManager.DialogPrint(gameManager.TextData[5094]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 8:
						
						gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
						gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
						
						
						gameManager.DialogPrint(gameManager.TextData[5095]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 9:
						
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5096]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						break;
					case 10:
						
						gameManager.DialogPrint(gameManager.TextData[5097]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						break;
					case 11:
						
						gameManager.DialogPrint(gameManager.TextData[5098]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 12:
						
						gameManager.DialogPrint(gameManager.TextData[5099]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 13:

						gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
						gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
						
						
						gameManager.DialogPrint(gameManager.TextData[5100]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 14:
						
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5101]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 15:
						
						gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
						gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
						
						
						gameManager.DialogPrint(gameManager.TextData[5102]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 16:
						
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5103]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 17:
						
						
						gameManager.DialogPrint(gameManager.TextData[5104]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();

						break;
					case 18:
						
						gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
						gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
						
						
						gameManager.DialogPrint(gameManager.TextData[5105]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();

						break;
					case 19:
						
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5106]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 20:
						gameManager.DialogPrint(gameManager.TextData[5107]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 21:
						
						gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
						gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
						
						
						gameManager.DialogPrint(gameManager.TextData[5108]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 22:
						
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5109]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						break;
					// Unlike step 1's ending, this one also calls Event_Dialog_Port(0,
					// string.Empty), as the player's lines do, before the music is switched back.
					case 23:
						
						if(bgm_on == 1){
							gameManager.BGM_Opt();
							bgm_on = 0;
						}
						
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.BGM_Select(1);
						
						gameManager.Event_Dialog(0);
						
						
						// Same ending rule as step 1. A real playthrough moves eventStep from 2 to
						// 3 and saves, and a replay only clears StoryModeNum.
						if(gameManager.StoryModeNum == 0){
							
							gameManager.company[13].eventStep = 3;
							// The progress write is followed by a save, so a restart resumes at
							// the next step.
							gameManager.SaveData();
						}else{
							gameManager.StoryModeNum = 0;
						}



						break;
						
					}
					
					break;

					
				case 3:
					// 16 text cases, then case 17 ends the step.
					switch(gameManager.DialogIndex){
					// Step 3 opens like step 2, with track 4 and the office background, but npc_23
					// is in the centre. Its text runs from 5111 to 5126.
					case 1:
						
						if(gameManager.BGM_Option == 0){
							bgm_on =1;
							gameManager.BGM_Opt();
						}
						gameManager.BGM_Select(4);
						
						
						gameManager.Situation_BG.alpha = 0;
						
						gameManager.Character_Center.alpha = 0;
						gameManager.Character_Left.alpha = 0;
						gameManager.Character_Right.alpha = 0;
						
						gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);   
						gameManager.Event_Dialog_Character(2, gameManager.npc_23.image_1, "center", 1);
						
						
						gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
						
						
						gameManager.DialogPrint(gameManager.TextData[5111]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 2:
						
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5112]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 3:
						// The centre figure is hidden with a last argument of 0, the same image is
						// drawn on the right, and npc_28 comes in on the left. Both figures then
						// stay for the rest of the step.
						gameManager.Event_Dialog_Character(2, gameManager.npc_23.image_1, "center", 0);
						gameManager.Event_Dialog_Character(2, gameManager.npc_23.image_1, "right", 1);
						gameManager.Event_Dialog_Character(2, gameManager.npc_28.image_1, "left", 1);

						gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
						
						
						gameManager.DialogPrint(gameManager.TextData[5113]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 4:
						


						
						gameManager.DialogPrint(gameManager.TextData[5114]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 5:
						
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5115]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						break;
					case 6:
						
						gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
						
						
						gameManager.DialogPrint(gameManager.TextData[5116]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 7:
						
						
						gameManager.DialogPrint(gameManager.TextData[5117]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 8:
						
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5118]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 9:
						
						gameManager.DialogPrint(gameManager.TextData[5119]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						break;
					case 10:
						
						gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
						
						
						gameManager.DialogPrint(gameManager.TextData[5120]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 11:
						
						
						gameManager.DialogPrint(gameManager.TextData[5121]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 12:
						
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5122]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						break;
					case 13:
						
						gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
						
						
						gameManager.DialogPrint(gameManager.TextData[5123]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 14:
						
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5124]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 15:
						
						
						gameManager.DialogPrint(gameManager.TextData[5125]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 16:
						
						
						gameManager.DialogPrint(gameManager.TextData[5126]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();

						break;
					case 17:
						
						if(bgm_on == 1){
							gameManager.BGM_Opt();
							bgm_on = 0;
						}
						
						// The portrait is cleared before leaving, as at the end of step 2.
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.BGM_Select(1);
						
						gameManager.Event_Dialog(0);
						
						
						// A real playthrough moves eventStep from 3 to 4 and saves, and a replay
						// only clears StoryModeNum.
						if(gameManager.StoryModeNum == 0){
							
							gameManager.company[13].eventStep = 4;
							// The progress write is followed by a save, so a restart resumes at
							// the next step.
							gameManager.SaveData();
						}else{
							gameManager.StoryModeNum = 0;
						}



						break;
						
					}
					
					break;
				case 4:
					// 16 text cases, then case 17 ends the step.
					switch(gameManager.DialogIndex){
					// Step 4 uses track 2 and the office background with npc_5. Its text runs from
					// 5128 to 5143.
					case 1:
						
						if(gameManager.BGM_Option == 0){
							bgm_on =1;
							gameManager.BGM_Opt();
						}
						gameManager.BGM_Select(2);
						
						
						gameManager.Situation_BG.alpha = 0;
												
						gameManager.Character_Center.alpha = 0;
						gameManager.Character_Left.alpha = 0;
						gameManager.Character_Right.alpha = 0;
						
						gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);   
						gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "center", 1);
						
						gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
						
						
						gameManager.DialogPrint(gameManager.TextData[5128]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 2:

						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5129]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 3:
						

						gameManager.DialogPrint(gameManager.TextData[5130]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 4:
						
						gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
						
						
						gameManager.DialogPrint(gameManager.TextData[5131]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						break;
					case 5:
						
						
						gameManager.DialogPrint(gameManager.TextData[5132]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						break;
					case 6:
						
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5133]);
		           		gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						break;
					case 7:
						
						gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
						
						
						gameManager.DialogPrint(gameManager.TextData[5134]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 8:
						
						
						gameManager.DialogPrint(gameManager.TextData[5135]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 9:
						
						gameManager.DialogPrint(gameManager.TextData[5136]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						break;
					case 10:
						
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5137]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 11:
						
						
						gameManager.DialogPrint(gameManager.TextData[5138]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 12:

						// The same two-figure layout as step 3, case 3. npc_5 moves from the
						// centre to the right and npc_28 enters on the left.
						gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "center", 0);
						gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "right", 1);
						gameManager.Event_Dialog_Character(2, gameManager.npc_28.image_1, "left", 1);

						gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
						
						
						gameManager.DialogPrint(gameManager.TextData[5139]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 13:
						
						
						gameManager.DialogPrint(gameManager.TextData[5140]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						
						break;
					case 14:
						
						
						gameManager.DialogPrint(gameManager.TextData[5141]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 15:
						
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0,string.Empty);

						gameManager.DialogPrint(gameManager.TextData[5142]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						
						break;
						
					case 16:
						
						
						gameManager.DialogPrint(gameManager.TextData[5143]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();

						break;
					case 17:
						
						if(bgm_on == 1){
							gameManager.BGM_Opt();
							bgm_on = 0;
						}

						gameManager.BGM_Select(1);
						
						gameManager.Event_Dialog(0);
						
						
						// The last step moves eventStep to 5, which matches no case here, so a
						// later non-replay call plays nothing. Replay through StoryModeNum can
						// still reach steps 1 to 4.
						if(gameManager.StoryModeNum == 0){
							
							gameManager.company[13].eventStep = 5;
							gameManager.SaveData();
							
							// Only this step also calls PlayerPrefs.Save after SaveData, which
							// writes Unity's stored preferences to disk at once.
							PlayerPrefs.Save();
						}else{
							gameManager.StoryModeNum = 0;
						}



						break;
						
					}
					
					break;


			}



		
	}

}
