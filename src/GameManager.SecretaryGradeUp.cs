/*
 * Raises a secretary NPC's grade for gems and redraws the secretary info panel for one NPC. The
 * confirm handler reads an NPC number from a label and picks the matching npc_N field. It then
 * raises that NPC's Grade and charges gems based on the new grade. Next it reapplies the grade
 * effects, refreshes the panel, plays a sound and shows success, and finally reinitialises the
 * game and closes the confirm window. The panel refresh is keyed mostly by the NPC's imagePortrait
 * string. It picks the sprite atlas and image variant, fills labels from TextData, and shows or
 * hides buttons from the NPC's hired state, event progress, gem unlocks and gamedata.Manager.
 */
using UnityEngine;



using UnityEngine.Purchasing;


public partial class GameManager : Dalronor.EventHandler, IStoreListener
{
	/// <summary>
	/// The grade is raised before the cost is computed, so the charge uses the new grade. For
	/// example, Grade 3 becomes 4 and 40 gems are deducted. That equals the (Grade+1)*10 figure the
	/// panel's GradeUp_Button showed before the click.
	/// </summary>
	public void SecreGradeUpConfirm_Confirm_Btn(GameObject SecreUpConfirm){
		// The NPC number comes from the text of the NpcNum_Label child. Convert.ToInt32 throws on
		// non-numeric text. A number with no matching branch changes no NPC, but GameInit still
		// runs and the window still closes.
		int SecreNum = System.Convert.ToInt32(SecreUpConfirm.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text);
		
		// Each branch runs the same five steps on a different npc_N field. The accepted numbers
		// are not contiguous: 1, 3, 4, 5, 8, 9, 11, 12, 13, 23, 25, 27–31 and 96.
		if(SecreNum == 1){
			npc_1.Grade++;
			gamedata.gem -= npc_1.Grade*10;
			
			// These two calls come after the Grade and gem changes and before the panel refresh,
			// so they run against the already raised grade.
			SecreGradeApply();
			SecreGradeApplyCountry();
			
			// Redrawing here makes the GradeUp_Button show the next step's cost, computed from the
			// new grade.
			SecretaryInfo_Update(npc_1);
			
			SoundEffect_Select(14);
			SecreGradeUpSuccess(npc_1);
		}else if(SecreNum == 3){
			npc_3.Grade++;
			gamedata.gem -= npc_3.Grade*10;
			
			SecreGradeApply();
			SecreGradeApplyCountry();
	
			SecretaryInfo_Update(npc_3);

			SoundEffect_Select(14);
			SecreGradeUpSuccess(npc_3);
		}else if(SecreNum == 4){
			npc_4.Grade++;
			gamedata.gem -= npc_4.Grade*10;
			
			SecreGradeApply();
			SecreGradeApplyCountry();
			
			SecretaryInfo_Update(npc_4);

			SoundEffect_Select(14);
			SecreGradeUpSuccess(npc_4);
		}else if(SecreNum == 9){
			npc_9.Grade++;
			gamedata.gem -= npc_9.Grade*10;
			
			SecreGradeApply();
			SecreGradeApplyCountry();
			
			SecretaryInfo_Update(npc_9);

			SoundEffect_Select(14);
			SecreGradeUpSuccess(npc_9);
		}else if(SecreNum == 12){
			npc_12.Grade++;
			gamedata.gem -= npc_12.Grade*10;
						
			SecreGradeApply();   
			SecreGradeApplyCountry();
			
			SecretaryInfo_Update(npc_12);
			
			SoundEffect_Select(14);
			SecreGradeUpSuccess(npc_12);
		}else if(SecreNum == 13){
			npc_13.Grade++;
			gamedata.gem -= npc_13.Grade*10;
						
			SecreGradeApply();   
			SecreGradeApplyCountry();

			SecretaryInfo_Update(npc_13);

			SoundEffect_Select(14);
			SecreGradeUpSuccess(npc_13);
		}else if(SecreNum == 5){
			npc_5.Grade++;
			gamedata.gem -= npc_5.Grade*10;
						
			SecreGradeApply();
			SecreGradeApplyCountry();
		
			SecretaryInfo_Update(npc_5);
			
			SoundEffect_Select(14);
			SecreGradeUpSuccess(npc_5);
		}else if(SecreNum == 11){
			npc_11.Grade++;
			gamedata.gem -= npc_11.Grade*10;
						
			SecreGradeApply();
			SecreGradeApplyCountry();
			
			SecretaryInfo_Update(npc_11);

			SoundEffect_Select(14);
			SecreGradeUpSuccess(npc_11);
		}else if(SecreNum == 96){
			npc_96.Grade++;
			gamedata.gem -= npc_96.Grade*10;
						
			SecreGradeApply();
			SecreGradeApplyCountry();
			
			SecretaryInfo_Update(npc_96);
			
			SoundEffect_Select(14);
			SecreGradeUpSuccess(npc_96);
		}else if(SecreNum == 8){
			npc_8.Grade++;
			gamedata.gem -= npc_8.Grade*10;
						
			SecreGradeApply();
			SecreGradeApplyCountry();
		
			SecretaryInfo_Update(npc_8);

			SoundEffect_Select(14);
			SecreGradeUpSuccess(npc_8);
		}else if(SecreNum == 23){
			npc_23.Grade++;
			gamedata.gem -= npc_23.Grade*10;
						
			SecreGradeApply();
			SecreGradeApplyCountry();
			
			SecretaryInfo_Update(npc_23);
			
			SoundEffect_Select(14);
			SecreGradeUpSuccess(npc_23);
		}else if(SecreNum == 25){
			npc_25.Grade++;
			gamedata.gem -= npc_25.Grade*10;
						
			SecreGradeApply();
			SecreGradeApplyCountry();
			
			SecretaryInfo_Update(npc_25);
			
			SoundEffect_Select(14);
			SecreGradeUpSuccess(npc_25);
		}else if(SecreNum == 27){
			npc_27.Grade++;
			gamedata.gem -= npc_27.Grade*10;
						
			SecreGradeApply();
			SecreGradeApplyCountry();
			
			SecretaryInfo_Update(npc_27);
			
			SoundEffect_Select(14);
			SecreGradeUpSuccess(npc_27);
		}else if(SecreNum == 28){
			npc_28.Grade++;
			gamedata.gem -= npc_28.Grade*10;
						
			SecreGradeApply();
			SecreGradeApplyCountry();
			
			SecretaryInfo_Update(npc_28);
			
			SoundEffect_Select(14);
			SecreGradeUpSuccess(npc_28);
		}else if(SecreNum == 29){
			npc_29.Grade++;
			gamedata.gem -= npc_29.Grade*10;
						
			SecreGradeApply();
			SecreGradeApplyCountry();
			
			SecretaryInfo_Update(npc_29);
			
			SoundEffect_Select(14);
			SecreGradeUpSuccess(npc_29);
		}else if(SecreNum == 30){
			npc_30.Grade++;
			gamedata.gem -= npc_30.Grade*10;
						
			SecreGradeApply();
			SecreGradeApplyCountry();
			
			SecretaryInfo_Update(npc_30);
			
			SoundEffect_Select(14);
			SecreGradeUpSuccess(npc_30);
		}else if(SecreNum == 31){
			npc_31.Grade++;
			gamedata.gem -= npc_31.Grade*10;
						
			SecreGradeApply();
			SecreGradeApplyCountry();
			
			SecretaryInfo_Update(npc_31);
			
			SoundEffect_Select(14);
			SecreGradeUpSuccess(npc_31);
		}
		
		// GameInit runs for every number, matched or not, and only after any grade change above.
		GameInit();
		
		// The confirm window is hidden last, after all state and panel updates.
		SecretaryUpConfirmObj.SetActive(false);
	}
	
	/// <summary>
	/// Uses the same number lookup as the confirm handler but only raises Grade by one. No gems are
	/// deducted, no effects are reapplied and the panel is not redrawn. A number with no matching
	/// branch does nothing.
	/// </summary>
	void SecreGradeUp(GameObject SecrePanel){
		int SecreNum = System.Convert.ToInt32(SecrePanel.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text);
		
		if(SecreNum == 1){
			npc_1.Grade++;
		}else if(SecreNum == 3){
			npc_3.Grade++;
		}else if(SecreNum == 4){
			npc_4.Grade++;
		}else if(SecreNum == 9){
			npc_9.Grade++;
		}else if(SecreNum == 12){
			npc_12.Grade++;
		}else if(SecreNum == 13){
			npc_13.Grade++;
		}else if(SecreNum == 5){
			npc_5.Grade++;
		}else if(SecreNum == 11){
			npc_11.Grade++;
		}else if(SecreNum == 96){
			npc_96.Grade++;
		}else if(SecreNum == 8){
			npc_8.Grade++;
		}else if(SecreNum == 23){
			npc_23.Grade++;
		}else if(SecreNum == 25){
			npc_25.Grade++;
		}else if(SecreNum == 27){
			npc_27.Grade++;
		}else if(SecreNum == 28){
			npc_28.Grade++;
		}else if(SecreNum == 29){
			npc_29.Grade++;
		}else if(SecreNum == 30){
			npc_30.Grade++;
		}else if(SecreNum == 31){
			npc_31.Grade++;
		}
	}
	
	/// <summary>
	/// Redraws SecretaryInfo_Panel for one NPC. It also writes back to the NPC: an unhired NPC has
	/// representNum reset to 1. Head_Button, AlreadyHead_Button, Dismissal_Button, GradeUp_Button
	/// and the CharImage buttons are only ever switched on here, never off.
	/// </summary>
	void SecretaryInfo_Update(Npc npc){
		// GemStep is the eventStep an NPC must reach before the gem-unlock or hire buttons appear.
		// For example, charFace_9 needs eventStep 7 and charFace_27 needs 3. A portrait not listed
		// keeps 0, so any non-negative eventStep passes.
		int GemStep = 0;	//활성화 되기 위한 이벤트값 설정.
		
		if(npc.imagePortrait == "charFace_1"){
			GemStep = 5;
		}
		if(npc.imagePortrait == "charFace_3"){
			GemStep = 6;
		}
		if(npc.imagePortrait == "charFace_4"){
			GemStep = 6;
		}
		if(npc.imagePortrait == "charFace_9"){
			GemStep = 7;
		}
		if(npc.imagePortrait == "charFace_12"){
			GemStep = 6;
		}
		if(npc.imagePortrait == "charFace_13"){
			GemStep = 6;
		}
		if(npc.imagePortrait == "charFace_5"){
			GemStep = 5;
		}
		if(npc.imagePortrait == "charFace_11"){
			GemStep = 4;
		}
		if(npc.imagePortrait == "charFace_96"){
			GemStep = 5;
		}
		if(npc.imagePortrait == "charFace_8"){
			GemStep = 5;
		}
		if(npc.imagePortrait == "charFace_23"){
			GemStep = 5;
		}
		if(npc.imagePortrait == "charFace_25"){
			GemStep = 5;
		}
		if(npc.imagePortrait == "charFace_27"){
			GemStep = 3;
		}
		if(npc.imagePortrait == "charFace_28"){
			GemStep = 5;
		}
		if(npc.imagePortrait == "charFace_29"){
			GemStep = 5;
		}
		if(npc.imagePortrait == "charFace_30"){
			GemStep = 5;
		}
		if(npc.imagePortrait == "charFace_31"){
			GemStep = 5;
		}
		
		
		// The first portrait group draws from CharAtlas and the second from CharAtlas_2. A
		// portrait in neither group keeps whatever atlas the sprite already had.
		if(npc.imagePortrait == "charFace_1" || npc.imagePortrait == "charFace_3" ||
		   npc.imagePortrait == "charFace_4" || npc.imagePortrait == "charFace_9" || 
		   npc.imagePortrait == "charFace_12" || npc.imagePortrait == "charFace_13"||
		   npc.imagePortrait == "charFace_11" || npc.imagePortrait == "charFace_96"){
			SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().atlas = CharAtlas;
		}
		
		if(npc.imagePortrait == "charFace_5" || npc.imagePortrait == "charFace_8" ||
		   npc.imagePortrait == "charFace_23" || npc.imagePortrait == "charFace_25" ||
		   npc.imagePortrait == "charFace_27" || npc.imagePortrait == "charFace_28" ||
		   npc.imagePortrait == "charFace_29" || npc.imagePortrait == "charFace_30" ||
		   npc.imagePortrait == "charFace_31"){
			SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().atlas = CharAtlas_2;
		}
		
		// charFace_1 splits its image variants across both atlases: variants 1–2 use CharAtlas and
		// 3–4 use CharAtlas_2. An unhired charFace_1 is forced back to CharAtlas, which matches
		// the later reset of representNum to 1.
		if(npc.imagePortrait == "charFace_1"){
			if(npc.representNum == 1 || npc.representNum == 2){
				SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().atlas = CharAtlas;
			}else if(npc.representNum == 3 || npc.representNum == 4){
				SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().atlas = CharAtlas_2;
			}
			
			if(npc.secretary == 0){
				SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().atlas = CharAtlas;
			}
		}
		
		// This sets the name with nickname_1 as a default. The representNum branches below
		// overwrite it with the chosen variant's nickname.
		SecretaryInfo_Panel.transform.FindChild("SecretaryName_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}",npc.nickname_1,"-",npc.name);	//이름		
		// workTime is printed with two decimals, so 1.5 shows as "1.50".
		SecretaryInfo_Panel.transform.FindChild("Work_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2} {3}{4:F2}{5}{6}", TextData[279]," :",npc.workDesc,"(",npc.workTime,TextData[280],")");	//직무
		SecretaryInfo_Panel.transform.FindChild("Grade_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2} {3}",TextData[281]," :",npc.Grade, TextData[282]);	//등급
		// house is indexed by npc.houseId, so houseId must be a valid index into house.
		SecretaryInfo_Panel.transform.FindChild("House_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2}", TextData[283]," :",house[npc.houseId].Name);
		SecretaryInfo_Panel.transform.FindChild("HouseMaxPlus_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2}{3}",TextData[284]," :",npc.houseNumPlus, TextData[11]);
		// The #0.## format drops trailing zeros: 12.5 shows as "12.5" and 3 as "3".
		SecretaryInfo_Panel.transform.FindChild("TradeTimeReduce_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2:#0.##}{3}",TextData[286]," :",npc.TradeTimeReduce, "%");
		// Pay is shown as a yearly figure, monthPay*12, so a monthPay of 100 is passed as 1200 to
		// moneyPrintString. The Hire button's pay label below uses the same value.
		SecretaryInfo_Panel.transform.FindChild("Pay_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2} {3}",TextData[287]," :",TextData[4],moneyPrintString(npc.monthPay*12));
		
		SecretaryInfo_Panel.transform.FindChild("DescLabel").GetComponent<UILabel>().text = string.Format("{0}",npc.desc);
		SecretaryInfo_Panel.transform.FindChild("Hire_Button").FindChild("SecrePayLabel").GetComponent<UILabel>().text = string.Format("{0} {1}",TextData[4],moneyPrintString(npc.monthPay*12));
		SecretaryInfo_Panel.transform.FindChild("Hire_Button").FindChild("GuideSecreLabel").GetComponent<UILabel>().text = string.Format("{0}",TextData[291]);
		SecretaryInfo_Panel.transform.FindChild("Head_Button").FindChild("Head_Label").GetComponent<UILabel>().text = string.Format("{0}",TextData[292]);
		SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").FindChild("Head_Label").GetComponent<UILabel>().text = string.Format("{0}",TextData[293]);
		SecretaryInfo_Panel.transform.FindChild("Dismissal_Button").FindChild("Dismissal_Label").GetComponent<UILabel>().text = string.Format("{0}",TextData[294]);
		SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").GetComponent<UILabel>().text = string.Format("{0}",TextData[295]);
		SecretaryInfo_Panel.transform.FindChild("Fail_Button").FindChild("GuideSecreLabel").GetComponent<UILabel>().text = string.Format("{0}",TextData[296]);
		SecretaryInfo_Panel.transform.FindChild("Fail_Button").FindChild("SecrePayLabel").GetComponent<UILabel>().text = string.Format("{0}",TextData[4520]);
		SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("GuideSecreLabel").GetComponent<UILabel>().text = string.Format("{0}",TextData[291]);
		SecretaryInfo_Panel.transform.FindChild("GradeUp_Button").FindChild("Guide_Label").GetComponent<UILabel>().text = string.Format("{0}",TextData[297]);
		
		
		// Portraits 23 and 25–31 hide the house line; every other portrait shows it.
		if(npc.imagePortrait == "charFace_23" || npc.imagePortrait == "charFace_25" || 
		   npc.imagePortrait == "charFace_27" || npc.imagePortrait == "charFace_28" || 
		   npc.imagePortrait == "charFace_29" || npc.imagePortrait == "charFace_30" || 
		   npc.imagePortrait == "charFace_31"){
			SecretaryInfo_Panel.transform.FindChild("House_Label").gameObject.SetActive(false);
		}else{
			SecretaryInfo_Panel.transform.FindChild("House_Label").gameObject.SetActive(true);
		}
		
		//캐릭터 이미지 초기상태
		SecretaryInfo_Panel.transform.FindChild("CharImage_Button_1").GetComponent<UIButton>().defaultColor = new Color(1f,1f,1f);
		SecretaryInfo_Panel.transform.FindChild("CharImage_Button_2").GetComponent<UIButton>().defaultColor = new Color(1f,1f,1f);
		SecretaryInfo_Panel.transform.FindChild("CharImage_Button_3").GetComponent<UIButton>().defaultColor = new Color(1f,1f,1f);
		SecretaryInfo_Panel.transform.FindChild("CharImage_Button_4").GetComponent<UIButton>().defaultColor = new Color(1f,1f,1f);
		
		// An unhired NPC always shows image variant 1. The reset is stored on the npc object, so
		// it outlasts this call.
		if(npc.secretary == 0){
			npc.representNum = 1;
			SecretaryInfo_Panel.transform.FindChild("ImageNum_Label").GetComponent<UILabel>().text = string.Format("{0}",1);
		}
		
		
		// At most one of these four branches matches. It sets the sprite and name for that variant
		// and dims its button to 0.7 grey, while the others stay white from the reset above. A
		// representNum outside 1–4 leaves the sprite name unchanged and keeps the nickname_1 name.
		if(npc.representNum == 1){
			SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().spriteName = npc.image_1;
			SecretaryInfo_Panel.transform.FindChild("SecretaryName_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}",npc.nickname_1,"-",npc.name);
		
			SecretaryInfo_Panel.transform.FindChild("CharImage_Button_1").GetComponent<UIButton>().defaultColor = new Color(0.7f,0.7f,0.7f);
		}
		
		if(npc.representNum == 2){
			SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().spriteName = npc.image_2;
			SecretaryInfo_Panel.transform.FindChild("SecretaryName_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}",npc.nickname_2,"-",npc.name);
										
			SecretaryInfo_Panel.transform.FindChild("CharImage_Button_2").GetComponent<UIButton>().defaultColor = new Color(0.7f,0.7f,0.7f);
		}
		
		if(npc.representNum == 3){
			SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().spriteName = npc.image_3;
			SecretaryInfo_Panel.transform.FindChild("SecretaryName_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}",npc.nickname_3,"-",npc.name);
										
			SecretaryInfo_Panel.transform.FindChild("CharImage_Button_3").GetComponent<UIButton>().defaultColor = new Color(0.7f,0.7f,0.7f);
		}
		
		if(npc.representNum == 4){
			SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().spriteName = npc.image_4;
			SecretaryInfo_Panel.transform.FindChild("SecretaryName_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}",npc.nickname_4,"-",npc.name);
										
			SecretaryInfo_Panel.transform.FindChild("CharImage_Button_4").GetComponent<UIButton>().defaultColor = new Color(0.7f,0.7f,0.7f);
		}
		
		
		
		// A feeling of exactly -100 shows Fail_Button and hides the guide label. In that case the
		// hired-state guide text below is skipped.
		if(npc.feeling == -100){
			SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(false);
			SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(true);
		}else{
			if(npc.secretary != 1){
				SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
				SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);	
			
				// When the NPC's house count is zero or below, a red "[FF0000]" guide naming the
				// house is written, but only for houseId 1, 3, 4, 9, 12 or 13. Other ids leave the
				// label text as it was.
				if(house[npc.houseId].Num <= 0){
					if(npc.houseId == 1 || npc.houseId == 4 || npc.houseId == 9 || npc.houseId == 12 || npc.houseId == 13){
						SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").GetComponent<UILabel>().text = string.Format("[FF0000]{0} {1}\n{2}",house[npc.houseId].Name,TextData[288],TextData[289]);
					}
					if(npc.houseId == 3){
						SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").GetComponent<UILabel>().text = string.Format("[FF0000]{0} {1}\n{2}",house[npc.houseId].Name,TextData[288],TextData[289]);
					}
				}else{
					SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").GetComponent<UILabel>().text = string.Format("{0}",TextData[290]);
				}
			}
		}
		
		
		// Once an unhired NPC reaches GemStep, GemOpen_1 decides the buttons. At 0, the gem-unlock
		// button shows with Price_1 gems, replacing Hire and the guide. At 1, Hire shows instead.
		// Below GemStep, neither Hire nor GemOpen is touched here.
		if(npc.eventStep >= GemStep && npc.GemOpen_1 == 0 && npc.secretary != 1){
			SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(false);
			SecretaryInfo_Panel.transform.FindChild("Hire_Button").gameObject.SetActive(false);
			SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").gameObject.SetActive(true);
		
			SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("GuideSecreLabel").GetComponent<UILabel>().text = TextData[291];
			SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("SecrePayLabel").GetComponent<UILabel>().text = string.Format("{0} {1}",npc.Price_1 ,TextData[8]);
			// The price label and gem icon get fixed local positions so they line up on the
			// button.
			SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("SecrePayLabel").transform.localPosition = new Vector3(0,-10,0);
			SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("Gem_Image").transform.localPosition = new Vector3(-13,-10,0);
		}else{
			if(npc.eventStep >= GemStep && npc.GemOpen_1 == 1 && npc.secretary != 1){
				SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(false);
				SecretaryInfo_Panel.transform.FindChild("Hire_Button").gameObject.SetActive(true);
				SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").gameObject.SetActive(false);
			}
		}
		
		
		// For a hired NPC, AlreadyHead shows when gamedata.Manager equals the NPC's houseId,
		// except when Manager is 12. Manager values 11, 96 and 12 are matched by portrait instead.
		// For example, Manager 12 with charFace_12 turns AlreadyHead on and Head off.
		if(npc.secretary == 1){
			if(gamedata.Manager == npc.houseId && gamedata.Manager != 12){
				SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(true);
			}else{
				SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(true);
				
				if(gamedata.Manager == 11 && npc.imagePortrait == "charFace_11"){
					SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(true);
					SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
				}
				if(gamedata.Manager == 96 && npc.imagePortrait == "charFace_96"){
					SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(true);
					SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
				}
				if(gamedata.Manager == 12 && npc.imagePortrait == "charFace_12"){
					SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(true);
					SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
				}
			}
			
			// These portrait checks run for every hired NPC, whichever branch ran above. They can
			// override a Head_Button the houseId comparison turned on.
			if(gamedata.Manager == 23 && npc.imagePortrait == "charFace_23"){
				SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(true);
				SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
			}
			if(gamedata.Manager == 25 && npc.imagePortrait == "charFace_25"){
				SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(true);
				SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
			}
			if(gamedata.Manager == 27 && npc.imagePortrait == "charFace_27"){
				SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(true);
				SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
			}
			if(gamedata.Manager == 28 && npc.imagePortrait == "charFace_28"){
				SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(true);
				SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
			}
			if(gamedata.Manager == 29 && npc.imagePortrait == "charFace_29"){
				SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(true);
				SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
			}
			if(gamedata.Manager == 30 && npc.imagePortrait == "charFace_30"){
				SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(true);
				SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
			}
			if(gamedata.Manager == 31 && npc.imagePortrait == "charFace_31"){
				SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(true);
				SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
			}
			
			SecretaryInfo_Panel.transform.FindChild("Dismissal_Button").gameObject.SetActive(true);
			SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(false);
			
			// Unlocks CharImage_Button_1 up to representMax. Only buttons 1–4 are reset above. If
			// a named child does not exist, FindChild returns null and the SetActive call throws.
			for(int t = 1; t <= npc.representMax; t++){
				SecretaryInfo_Panel.transform.FindChild("CharImage_Button_"+t).gameObject.SetActive(true);		// 클릭 가능하게 만듬.
			}
			
			SecretaryInfo_Panel.transform.FindChild("GradeUp_Button").gameObject.SetActive(true);	//고용상태일때만 승급버튼 표시
			// The label shows (Grade+1)*10 gems, the same amount the confirm handler deducts after
			// raising Grade. For example, Grade 4 shows 50. UpGemNum_Label holds the same number
			// without the gem text.
			SecretaryInfo_Panel.transform.FindChild("GradeUp_Button").FindChild("UpGem_Label").GetComponent<UILabel>().text = string.Format("{0}{1}",(npc.Grade+1)*10, TextData[8]);
			SecretaryInfo_Panel.transform.FindChild("GradeUp_Button").FindChild("UpGemNum_Label").GetComponent<UILabel>().text = string.Format("{0}",(npc.Grade+1)*10);
		}
		
		
		// Both special labels get their text on every call, whether or not they end up visible.
		SecretaryInfo_Panel.transform.FindChild("Special_Label_96").GetComponent<UILabel>().text = string.Format("{0}",TextData[4521]);
		SecretaryInfo_Panel.transform.FindChild("Special_Label_5").GetComponent<UILabel>().text = string.Format("{0}",TextData[4522]);
		
		// Special_Label_5 appears only for charFace_5 with its second gem unlock (GemOpen_2 == 1).
		if(npc.imagePortrait == "charFace_5" && npc.GemOpen_2 == 1){
			SecretaryInfo_Panel.transform.FindChild("Special_Label_5").gameObject.SetActive(true);
		}else{
			SecretaryInfo_Panel.transform.FindChild("Special_Label_5").gameObject.SetActive(false);
		}
		
		// Special_Label_96 is shared by charFace_96 and charFace_8, and shows for either once
		// GemOpen_2 is 1.
		if(npc.imagePortrait == "charFace_96" && npc.GemOpen_2 == 1){
			SecretaryInfo_Panel.transform.FindChild("Special_Label_96").gameObject.SetActive(true);
		}else if(npc.imagePortrait == "charFace_8" && npc.GemOpen_2 == 1){
			SecretaryInfo_Panel.transform.FindChild("Special_Label_96").gameObject.SetActive(true);
		}else{
			SecretaryInfo_Panel.transform.FindChild("Special_Label_96").gameObject.SetActive(false);
		}
	}
}
