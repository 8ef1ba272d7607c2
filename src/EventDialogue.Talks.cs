using System;


public partial class EventDialogue {



	/// <summary>
	/// The player's own story (event id 0); its step is gamedata.eventStep.
	/// </summary>
	public void Event_Dialog_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.gamedata.eventStep, null, step => gameManager.gamedata.eventStep = step);
	}

	public void Event_Dialog_Npc_1_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.npc_1.eventStep, gameManager.npc_1, step => gameManager.npc_1.eventStep = step, 3, 1);
	}

	public void Event_Dialog_Npc_2_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.npc_2.eventStep, gameManager.npc_2, step => gameManager.npc_2.eventStep = step, 1, 2);
	}

	public void Event_Dialog_Npc_3_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.npc_3.eventStep, gameManager.npc_3, step => gameManager.npc_3.eventStep = step, 3, 3);
	}

	public void Event_Dialog_Npc_4_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.npc_4.eventStep, gameManager.npc_4, step => gameManager.npc_4.eventStep = step, 3, 4);
	}

	public void Event_Dialog_Npc_5_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.npc_5.eventStep, gameManager.npc_5, step => gameManager.npc_5.eventStep = step, 4, 5);
	}

	public void Event_Dialog_Npc_8_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.npc_8.eventStep, gameManager.npc_8, step => gameManager.npc_8.eventStep = step, 3, 8);
	}

	public void Event_Dialog_Npc_9_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.npc_9.eventStep, gameManager.npc_9, step => gameManager.npc_9.eventStep = step, 4, 9);
	}

	public void Event_Dialog_Npc_11_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.npc_11.eventStep, gameManager.npc_11, step => gameManager.npc_11.eventStep = step, 2, 11);
	}

	public void Event_Dialog_Npc_12_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.npc_12.eventStep, gameManager.npc_12, step => gameManager.npc_12.eventStep = step, 5, 12);
	}

	public void Event_Dialog_Npc_13_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.npc_13.eventStep, gameManager.npc_13, step => gameManager.npc_13.eventStep = step, 4, 13);
	}

	public void Event_Dialog_Npc_96_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.npc_96.eventStep, gameManager.npc_96, step => gameManager.npc_96.eventStep = step);
	}

	public void Event_Dialog_Npc_99_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.npc_99.eventStep, gameManager.npc_99, step => gameManager.npc_99.eventStep = step, 1, 99);
	}

	/// <summary>
	/// Company events (id 100 + company index). A company whose story belongs to a character (the
	/// story box that shows that character's name, the bubble face its events use) keeps the
	/// character's step equal to its own, as company 14 does with npc_30.
	/// </summary>
	public void Event_Dialog_Company_101_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.company[1].eventStep, null, step => gameManager.company[1].eventStep = step);
	}

	public void Event_Dialog_Company_102_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.company[2].eventStep, null, step => { gameManager.company[2].eventStep = step; gameManager.npc_23.eventStep = step; }, 4, 23, gameManager.npc_23);
	}

	public void Event_Dialog_Company_103_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.company[3].eventStep, null, step => gameManager.company[3].eventStep = step);
	}

	public void Event_Dialog_Company_104_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.company[4].eventStep, null, step => gameManager.company[4].eventStep = step);
	}

	public void Event_Dialog_Company_105_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.company[5].eventStep, null, step => { gameManager.company[5].eventStep = step; gameManager.npc_25.eventStep = step; }, 3, 25, gameManager.npc_25);
	}

	public void Event_Dialog_Company_106_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.company[6].eventStep, null, step => gameManager.company[6].eventStep = step);
	}

	public void Event_Dialog_Company_107_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.company[7].eventStep, null, step => { gameManager.company[7].eventStep = step; gameManager.npc_27.eventStep = step; }, 4, 27, gameManager.npc_27);
	}

	public void Event_Dialog_Company_108_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.company[8].eventStep, null, step => gameManager.company[8].eventStep = step);
	}

	public void Event_Dialog_Company_109_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.company[9].eventStep, null, step => { gameManager.company[9].eventStep = step; gameManager.npc_28.eventStep = step; }, 2, 28, gameManager.npc_28);
	}

	public void Event_Dialog_Company_110_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.company[10].eventStep, null, step => gameManager.company[10].eventStep = step);
	}

	public void Event_Dialog_Company_111_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.company[11].eventStep, null, step => gameManager.company[11].eventStep = step);
	}

	public void Event_Dialog_Company_112_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.company[12].eventStep, null, step => { gameManager.company[12].eventStep = step; gameManager.npc_29.eventStep = step; });
	}

	public void Event_Dialog_Company_116_Talk(GameManager gameManager){
		Event_Dialog_Notice(gameManager, gameManager.company[16].eventStep, null, step => { gameManager.company[16].eventStep = step; gameManager.npc_31.eventStep = step; }, 4, 31, gameManager.npc_31);
	}



	/// <summary>
	/// The part these scripts share, one tap per call, in the shape of the written ones (113 to
	/// 115). The chapter is StoryModeNum in story mode, else the saved step. Case 1 shows the
	/// speaker (the character, or the player when npc is null) and the event's notice, which the
	/// notice panel still holds. Case 2 is the closing case: music back, the dialogue closed, and
	/// outside story mode the next chapter stored through setStep and saved; a replay only leaves
	/// story mode. In chapter choiceStep the line is followed by the two-choice panel choiceNum
	/// (Dialog_Confirm2); its button moves DialogIndex to that character's branch, which sets her
	/// feeling (first button 100, second -100) outside story mode and then closes as case 2 does.
	/// choiceNpc is the character chosen for, the speaker unless a company tells her story.
	/// </summary>
	void Event_Dialog_Notice(GameManager gameManager, int eventStep, Npc npc, Action<int> setStep, int choiceStep = 0, int choiceNum = 0, Npc choiceNpc = null){

		int stepP = 0;

		// Story mode replays the chapter it names.
		if(gameManager.StoryModeNum >= 1){
			stepP = gameManager.StoryModeNum;
		}else{
			stepP = eventStep;
		}

		switch(gameManager.DialogIndex){
		case 1:

			if(npc != null){
				gameManager.DialogTalker_Text.text = npc.name;
				gameManager.Event_Dialog_Port(1, npc.imagePortrait);
			}else{
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
			}

			gameManager.DialogPrint(gameManager.DialogEventMessage_Text.text);
			gameManager.DialogIndex++;
			gameManager.Dialog_End();

			if(choiceNum != 0 && stepP == choiceStep){
				gameManager.Dialog_Confirm2(choiceNum);
				// No case has index 0: a tap on the dialogue waits for the choice's button.
				gameManager.DialogIndex = 0;
			}

			break;
		case 15: case 30: case 40: case 60: case 80:
			// The branch a choice button moved to (Dialog_Confirm2_Select_1 or _2).
			if(gameManager.StoryModeNum == 0){
				(choiceNpc ?? npc).feeling = (choiceNpc ?? npc).eventSelect_1 == 1 ? 100 : -100;
			}
			goto case 2;
		case 2:

			if(bgm_on == 1){
				gameManager.BGM_Opt();
				bgm_on = 0;
			}

			gameManager.BGM_Select(1);

			gameManager.Event_Dialog(0);

			if(gameManager.StoryModeNum == 0){
				setStep(stepP + 1);
				gameManager.SaveData();
			}else{
				gameManager.StoryModeNum = 0;
			}

			break;
		}
	}
}
