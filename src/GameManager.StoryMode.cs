/*
 * Toggles a story gallery panel and keeps its locks in step with saved progress. When the panel is
 * hidden, a call shows it, sets TimeScaleFactor to 0 and rebuilds every portrait and story slot
 * under Page_1 to Page_5. When the panel is already showing, a call hides it and sets
 * TimeScaleFactor to 1. Each box reads one eventStep counter, taken from gamedata, an npc_ field
 * or a company entry, and compares it with fixed thresholds. In every slot Story_Button and Lock
 * are set to opposite states, and in every box Npc_NoGet and SecreName_Label are too. The refresh
 * runs only when the panel opens, so progress made while it is showing appears only after the next
 * close and reopen.
 */
using UnityEngine.Purchasing;
public partial class GameManager : Dalronor.EventHandler, IStoreListener
{
	/// <summary>
	/// One entry point both opens and closes the panel, and the branch depends only on the panel's
	/// own active flag at call time. Every lookup walks the hierarchy by name with chained
	/// FindChild calls. The names Page_n, StoryBox_n, Story_n, Story_Button, Lock, Face,
	/// Secretary_Bg, Npc_NoGet and SecreName_Label must therefore match the scene exactly. If a
	/// name is not found there is nothing to call .gameObject on, the call throws, and the rest of
	/// the refresh is skipped.
	/// </summary>
	public void StoryMode_Open()
	{
		// This is the opening path. activeSelf reads only the panel's own flag and ignores its
		// parents, so a panel left switched on under a hidden parent counts as open and the next
		// call closes it instead.
		if(!StoryMode_Panel.activeSelf){
			// Time is frozen before anything else happens. If a lookup further down throws, the
			// panel is already active with TimeScaleFactor at 0, so the following call takes the
			// closing branch and restores the factor.
			TimeScaleFactor=0;
			// The panel is activated before its children are adjusted. All the work below only
			// switches individual children on or off inside this already visible hierarchy, within
			// the same call.
			StoryMode_Panel.SetActive(true);
			//秘書
			if(gamedata.eventStep<4){
				// Box 1 of Page_1 reads gamedata.eventStep directly. At 3 or below, the Npc_NoGet
				// overlay covers the face and the name label is hidden. From 4 upward the face and
				// name show, which is also the value at which this box's first story slot unlocks
				// below.
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_1").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_1").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_1").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_1").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// This box has five slots, Story_1 to Story_5, and each opens three steps after its
			// own number: slot i needs gamedata.eventStep to be at least i+3. For example, a value
			// of 6 opens Story_1 to Story_3 and keeps Story_4 and Story_5 locked. Any value of 8
			// or more opens all five.
			for(int i=1;i<=5;i++){
				if(gamedata.eventStep>=i+3){
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_1").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_1").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_1").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_1").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//天照院
			for(int i=2;i<=3;i++){
				// Box 2 of Page_1 has no face toggle here, and only its slots 2 and 3 are
				// refreshed, from npc_99.eventStep with no offset. Slot i opens once the value
				// reaches i, so 2 opens Story_2 only and 3 opens both. Story_1 of this box keeps
				// whatever state the scene or an earlier call gave it.
				if(npc_99.eventStep>=i){
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_2").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_2").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_2").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_2").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//介紹人
			if(gamedata.eventStep<3){
				// The face of box 3 follows gamedata.eventStep, not the npc_11 counter that drives
				// most of this box's slots. Below 3 the overlay stays on and the name is hidden;
				// at 3 or more the name label shows.
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_3").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_3").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_3").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_3").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			//記者
			if(gamedata.eventStep>=3){
				// Story_1 of box 3 also reads gamedata.eventStep with the same cut-off of 3, so
				// this box's face and first slot always open together.
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_3").FindChild("Story_1").FindChild("Story_Button").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_3").FindChild("Story_1").FindChild("Lock").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_3").FindChild("Story_1").FindChild("Story_Button").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_3").FindChild("Story_1").FindChild("Lock").gameObject.SetActive(true);
			}
			// Slots 2 to 4 of box 3 read npc_11.eventStep with no offset, unlike most boxes, which
			// add one. A value of 3 opens Story_2 and Story_3 and keeps Story_4 locked. Because
			// this counter is separate from gamedata, a later slot can be open while Story_1 is
			// still locked, for example with gamedata at 2 and npc_11 at 4.
			for(int i=2;i<=4;i++){
				if(npc_11.eventStep>=i){
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_3").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_3").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_3").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_3").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//Jenzen
			if(npc_1.eventStep<2){
				// From this box onward the face rule is the same everywhere: an eventStep below 2
				// shows the Npc_NoGet overlay and hides the name, and 2 or more reveals both. Box
				// 4 of Page_1 applies it to npc_1.
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_4").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_4").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_4").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_4").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// This box has six slots, and each needs npc_1.eventStep to be at least its number
			// plus one. Story_1 opens at 2, the same value that reveals the face, and Story_6
			// opens at 7. A value of 4 opens Story_1 to Story_3.
			for(int i=1;i<=6;i++){
				if(npc_1.eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_4").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_4").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_4").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_4").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//保安官
			if(npc_2.eventStep<2){
				// Box 5 of Page_1 applies the below-2 face rule to npc_2.
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_5").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_5").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_5").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_5").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Four slots, each needing its number plus one. An npc_2.eventStep of 5 or more opens
			// all four, while 1 or less, including 0 and negative values, keeps all four locked.
			for(int i=1;i<=4;i++){
				if(npc_2.eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_5").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_5").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_5").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_5").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//長史官
			if(npc_3.eventStep<2){
				// Box 6, the last box on Page_1, reads npc_3.
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_6").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_6").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_6").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_6").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Five slots using the number-plus-one rule. An npc_3.eventStep of 6 opens all five,
			// and higher values change nothing further.
			for(int i=1;i<=5;i++){
				if(npc_3.eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_6").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_6").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_6").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_6").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//医師
			if(npc_4.eventStep<2){
				// Page_2 starts here. Its box 1 reads npc_4 and shows the face from 2 upward.
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_1").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_1").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_1").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_1").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Five slots for npc_4. A value of 2 reveals the face but opens only Story_1, because
			// slot 2 needs 3.
			for(int i=1;i<=5;i++){
				if(npc_4.eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_1").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_1").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_1").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_1").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//商人
			if(npc_9.eventStep<2){
				// Box 2 of Page_2 reads npc_9.
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_2").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_2").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_2").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_2").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Six slots for npc_9, the same count as the npc_1 box, so Story_6 needs 7. Any
			// Story_n child beyond those named in this loop is left untouched.
			for(int i=1;i<=6;i++){
				if(npc_9.eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_2").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_2").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_2").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_2").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//警官
			if(npc_12.eventStep<2){
				// Box 3 of Page_2 reads npc_12.
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_3").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_3").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_3").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_3").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Five slots. An npc_12.eventStep of 4 opens Story_1 to Story_3 and locks Story_4 and
			// Story_5.
			for(int i=1;i<=5;i++){
				if(npc_12.eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_3").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_3").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_3").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_3").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//保育士
			if(npc_13.eventStep<2){
				// Box 4 of Page_2 reads npc_13.
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_4").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_4").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_4").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_4").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Five slots. Every lock is recomputed each time the panel opens, so if
			// npc_13.eventStep goes down, the slots above the new value lock again at the next
			// opening.
			for(int i=1;i<=5;i++){
				if(npc_13.eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_4").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_4").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_4").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_4").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//美容師
			if(npc_5.eventStep<2){
				// Box 5 of Page_2 reads npc_5.
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_5").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_5").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_5").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_5").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Four slots for npc_5, with Story_4 needing 5. A value of 3 opens Story_1 and
			// Story_2.
			for(int i=1;i<=4;i++){
				if(npc_5.eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_5").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_5").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_5").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_5").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//社長
			if(npc_96.eventStep<2){
				// Box 6, the last box on Page_2, reads npc_96.
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_6").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_6").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_6").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_6").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Four slots for npc_96. A value of 3 opens Story_1 and Story_2 and keeps the other
			// two locked.
			for(int i=1;i<=4;i++){
				if(npc_96.eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_6").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_6").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_6").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_6").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//私立探偵
			if(npc_8.eventStep<2){
				// Page_3 starts here. Its box 1 reads npc_8, the last npc_ field used by this
				// refresh.
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_1").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_1").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_1").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_1").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Four slots for npc_8. Slot i opens at i+1, so Story_4 needs 5.
			for(int i=1;i<=4;i++){
				if(npc_8.eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_1").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_1").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_1").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_1").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}


			//ACクォリティ
			if(company[1].eventStep<2){
				// Every remaining box reads a company entry, indexes 1 to 16 in order across
				// Page_3, Page_4 and Page_5. company must therefore have entries up to index 16;
				// index 0 is never read here. company[1] drives box 2 of Page_3.
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_2").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_2").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_2").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_2").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// This box refreshes only Story_1, which opens at the same threshold of 2 that reveals
			// its face, so face and slot always change together. Any other Story_n under this box
			// is left untouched.
			if(company[1].eventStep>=2){
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_2").FindChild("Story_1").FindChild("Story_Button").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_2").FindChild("Story_1").FindChild("Lock").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_2").FindChild("Story_1").FindChild("Story_Button").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_2").FindChild("Story_1").FindChild("Lock").gameObject.SetActive(true);
			}
			//オオタ
			if(company[2].eventStep<2){
				// company[2] drives box 3 of Page_3.
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_3").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_3").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_3").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_3").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Four slots for company[2], again using the number-plus-one rule: a value of 2 opens
			// Story_1, and 5 opens all four.
			for(int i=1;i<=4;i++){
				if(company[2].eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_3").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_3").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_3").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_3").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//ファミリア
			if(company[3].eventStep<2){
				// company[3] drives box 4 of Page_3.
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_4").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_4").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_4").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_4").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Four slots for company[3]. A value of 4 opens Story_1 to Story_3 and keeps Story_4
			// locked.
			for(int i=1;i<=4;i++){
				if(company[3].eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_4").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_4").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_4").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_4").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//スペルショップ
			if(company[4].eventStep<2){
				// company[4] drives box 5 of Page_3.
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_5").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_5").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_5").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_5").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Four slots. A company[4].eventStep of 3 opens Story_1 and Story_2.
			for(int i=1;i<=4;i++){
				if(company[4].eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_5").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_5").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_5").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_5").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//E-SPO
			if(company[5].eventStep<2){
				// company[5] drives box 6, the last box on Page_3.
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_6").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_6").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_6").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_6").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Four slots. A company[5].eventStep of 1 or less keeps all four locked and the face
			// covered.
			for(int i=1;i<=4;i++){
				if(company[5].eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_6").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_6").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_6").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_6").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//ヴァイディル
			if(company[6].eventStep<2){
				// Page_4's six boxes take company[6] to company[11] in order. company[6] drives
				// box 1.
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_1").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_1").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_1").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_1").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Four slots for company[6]. A value of 5 or more opens every slot in this box.
			for(int i=1;i<=4;i++){
				if(company[6].eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_1").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_1").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_1").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_1").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//パンドラハート
			if(company[7].eventStep<2){
				// company[7] drives box 2 of Page_4.
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_2").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_2").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_2").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_2").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Four slots for company[7]. Story_2 opens once the value reaches 3.
			for(int i=1;i<=4;i++){
				if(company[7].eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_2").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_2").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_2").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_2").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//センシ大学
			if(company[8].eventStep<2){
				// company[8] drives box 3 of Page_4.
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_3").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_3").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_3").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_3").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Four slots for company[8]. A value of 2 reveals the face and opens only Story_1.
			for(int i=1;i<=4;i++){
				if(company[8].eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_3").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_3").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_3").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_3").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//食レポちゃら
			if(company[9].eventStep<2){
				// company[9] drives box 4 of Page_4.
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_4").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_4").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_4").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_4").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Four slots for company[9]. Story_3 needs 4 and Story_4 needs 5.
			for(int i=1;i<=4;i++){
				if(company[9].eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_4").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_4").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_4").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_4").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//グローヴ
			if(company[10].eventStep<2){
				// company[10] drives box 5 of Page_4.
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_5").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_5").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_5").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_5").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Four slots for company[10], with the same four cut-offs of 2, 3, 4 and 5.
			for(int i=1;i<=4;i++){
				if(company[10].eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_5").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_5").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_5").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_5").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//よくいくホームセンター
			if(company[11].eventStep<2){
				// company[11] drives box 6, the last box on Page_4.
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_6").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_6").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_6").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_6").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Four slots for company[11]. A value of 4 opens three of them.
			for(int i=1;i<=4;i++){
				if(company[11].eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_6").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_6").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_6").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_6").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//クリエイティーブマスターズ
			if(company[12].eventStep<2){
				// Page_5 takes company[12] to company[16] in boxes 1 to 5, and its StoryBox_6 is
				// not touched by this refresh. company[12] drives box 1.
				StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_1").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_1").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_1").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_1").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Four slots for company[12], each opening at its number plus one.
			for(int i=1;i<=4;i++){
				if(company[12].eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_1").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_1").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_1").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_1").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//トレインゲームステーション
			if(company[13].eventStep<2){
				// company[13] drives box 2 of Page_5.
				StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_2").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_2").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_2").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_2").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Four slots for company[13]. A value of 3 opens Story_1 and Story_2.
			for(int i=1;i<=4;i++){
				if(company[13].eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_2").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_2").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_2").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_2").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//フェアリーテイル
			if(company[14].eventStep<2){
				// company[14] drives box 3 of Page_5.
				StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_3").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_3").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_3").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_3").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Four slots for company[14]. Story_4 needs 5.
			for(int i=1;i<=4;i++){
				if(company[14].eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_3").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_3").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_3").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_3").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//宿屋
			if(company[15].eventStep<2){
				// company[15] drives box 4 of Page_5.
				StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_4").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_4").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_4").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_4").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// Four slots for company[15]. A value of 2 opens only Story_1.
			for(int i=1;i<=4;i++){
				if(company[15].eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_4").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_4").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_4").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_4").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}
			//ジムナジアム
			if(company[16].eventStep<2){
				// company[16] drives box 5, the last box this refresh touches.
				StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_5").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(true);
				StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_5").FindChild("SecreName_Label").gameObject.SetActive(false);
			}else{
				StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_5").FindChild("Face").FindChild("Secretary_Bg").FindChild("Npc_NoGet").gameObject.SetActive(false);
				StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_5").FindChild("SecreName_Label").gameObject.SetActive(true);
			}
			// The final four slots, for company[16]. After this loop the opening branch ends and
			// nothing else runs.
			for(int i=1;i<=4;i++){
				if(company[16].eventStep>=i+1){
					StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_5").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(true);
					StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_5").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(false);
				}else{
					StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_5").FindChild("Story_"+i).FindChild("Story_Button").gameObject.SetActive(false);
					StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_5").FindChild("Story_"+i).FindChild("Lock").gameObject.SetActive(true);
				}
			}

		}//open
		else if(StoryMode_Panel.activeSelf){
			// This is the closing path. The panel is hidden without touching any child, so the
			// slots keep their last states until the next opening rebuilds them.
			StoryMode_Panel.SetActive(false);
			// TimeScaleFactor is set to 1, not to the value it had before the panel opened. Any
			// other factor in place at that moment is therefore not restored.
			TimeScaleFactor=1;
		}
	}//StoryMode_Open
}
