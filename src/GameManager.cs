/*
 * A single game controller starts up platform services, loads and migrates the local save, applies
 * any pending reset or resurrection bonus, and then drives the game clock. Start reads the Android
 * id, starts the reward plugin, Google Play Games login, purchasing and ads, then calls DataInit,
 * the language text, GameInit and the save loaders in that order. A repeating dayUpdate timer and
 * the per-frame Update handle cooldowns, mergers and the day slider. The server slot methods
 * DES-encrypt a save string for WebDataManager, and the matching callbacks decrypt replies with
 * the same key and IV, either to restore a save or to show a slot's date.
 */
using UnityEngine;
using System.Text;
using System.IO;
using System;
using System.Security.Cryptography;
using UnityEngine.Purchasing;
using UnityEngine.Advertisements;

public partial class GameManager : Dalronor.EventHandler, IStoreListener
{
    private const string PAYLOAD = "GbuildingZ";
    /// <summary>
    /// Static, so every GameManager instance shares one store controller; Start only calls
    /// InitializePurchasing while it is still null.
    /// </summary>
    private static IStoreController m_StoreController;          // Reference to the Purchasing system.
    private static IExtensionProvider m_StoreExtensionProvider; // Reference to store-specific Purchasing subsystems.

	private bool GameQuit = false;
	private bool CompanyLeft = false;
	private bool AddResetRun = false;
	private string sysLanguage;
	private int Language_Option;

	public Font Meiryo;
	public Font Nanum;
	public GameObject GameFont;
	public GameObject GameDataText;
	public UILabel dayText;
    public UILabel yearText;
    public UILabel moneyText;
	public UILabel monthMoneyText;
	public UILabel ReputationText;
	public UILabel ReputationGradeText;
	public UILabel ReputationGradeDesc_Label;
	public UILabel NextGradePoint_Label;
	public UILabel WorkMonthMoneyText;
	public UILabel WorkMoneyUpText;
	public UILabel GemText;
	public GameObject InfoList_BG;
	public GameObject MainPanelObj;
	public GameObject WorkMoneyUpObj;
	public Transform Touchobj;
	public GameObject HouseMoneyUpObj;
	public GameObject HouseReputationUpObj;
	public GameObject HouseEmptyObj;
	public GameObject HouseRepairObj;
	public GameObject WorktouchButton;
	public GameObject GoldUpObj;
	public UILabel HouseMaxNum_Text;
	public GameObject IdStop_Panel;
	public int StoryModeNum = 0;
	public GameObject StoryMode_Panel;

	public GameObject HouseListBox;
	public Transform HouseListGrid;
	public GameObject Tab1_Panel;
	public GameObject HouseList_BG;
	public GameObject BG_Total;
	public GameObject CompanyList_BG;
	public GameObject Company_World;
	public GameObject BG_Company;
	public GameObject CompanyListBox;
	public GameObject CompanyTab_Panel;
	public GameObject Company_Panel;
	public GameObject CompanyMA_Panel;
	public GameObject CompanyMASuccess_Panel;
	private float MATime = 0.0f;
	private int MATry = 0;
	private int MAResult = 0;
	
	private bool CompanyGiveUpCheck = false;
	private int CompanyGiveUpIndex = 0;

	public GameObject Global_World;
	public GameObject BG_Global;
	public GameObject Country_Panel;
	public GameObject CountryListBox;
	public GameObject CountryTabAsia_Panel;
	public GameObject CountryTabEurope_Panel;
	public GameObject CountryTabAmerica_Panel;
	public GameObject CountryTabAfrica_Panel;
	private int CountryTabSelect = 0;
	public GameObject CountryList_BG;
	public GameObject CountrySubTabList;
	public GameObject CountryOpen_Panel;
	public GameObject CityComplete_Panel;

	public GameObject IllumiListTab_Panel;
	public GameObject IllumiListBox;
	public GameObject IllumiList_BG;
	public GameObject IllumiInfo_Panel;
	public GameObject Illumi_AttackResult_Paenl;
	public GameObject Illumi_Invest_Result_Panel;
	public GameObject Illumi_Complete_Panel;

	public GameObject CompanyMini;
	

	public UIButton Tab1_Button;
	public UIButton Tab2_Button;
	public UIButton Tab3_Button;
	public UIButton Tab4_Button;
	public UIButton CountryTab_Button;
	public UIButton InfoTab_Button;
	public UIButton CompanyTab_Btn;

	public UILabel SystemMessageText;
	public GameObject House_Panel;
	public GameObject ConfirmBtn2_Panel;  
	public GameObject GradeDesc_Panel;
	public GameObject System_Panel;
	public GameObject Manage;
	public GameObject ConfirmBtn3_Panel;
	public GameObject SystemMessage_Panel;
	public GameObject HouseMini;

	string ReputationGradeName;
	string ReputationGradeDesc;
	public UISprite CharacterImage;
	public UISprite Bg_Arrow;
	public UISprite HouseImage;
	public UISlider Work_Progress;
	private float daytime;
	private bool DaySpeedUp = false;
	private int SpeedDay = 0;
	private float TimeScaleFactor = 0f;
	private float TimeScaleSpeedUpFactor = 0f;
	public GameObject TimeUp;
	private float DayProgress = 0.0f;
	public UISlider Day_Progress;
	private int init = 0;
	private bool AlbaCheck = false;
	private int AlbaDay = 0;
	public GameObject Alba_Icon;
	public GameObject AlbaBtn;
	public GameObject AdvertiseBtn;
	public GameObject SpeedUpBtn;
	private bool GemGetCheck = false;
	private int GemGetCoolTime;
	private int GemGetCoolTimePlus = 0;
	private int UpgradeAddGem = 0;
	private int AddAutoPlayStop = 0;
	private int ManagerTalk = 0;
	public GameObject ManagerTalk_Obj;
	public UILabel ManagerTalk_Text;
	public GameObject SecretaryIcon_Group;
	public GameObject SecretaryEffectObj;
	public GameObject SecretaryUpConfirmObj;
	public GameObject SecretaryUpSuccessObj;
	public GameObject SecretaryArrange_Panel;

	public GameObject Event_Panel;
	public UISprite Event_Image;
	public UILabel Event_Text;

	public GameObject Dialog_Panel;  //npc대화하는곳
    public UISprite Character_Center;//npc이미지(펼친상태)
    public UISprite Character_Left;//npc이미지(왼쪽보는)
    public UISprite Character_Right;//npc이미지(오른쪽보는)
    public UISprite Situation_BG;//배경이미지
    public UILabel DialogTalker_Text;//대사하는 사람 누군지
    public UILabel Dialog_Text;//대사
    public GameObject DialogEventMessage_Panel;//이벤트유발, 발생 메시지
    public UILabel DialogEventMessage_Text;//위와 동일
	public GameObject Dialog_Block;
	public GameObject Dialog_Path;
	public UIAtlas CharAtlas;
	public UIAtlas CharAtlas_2;
	public UIAtlas SituationAtlas;
	public UIAtlas SituationAtlas_2;

	int DialogPrintIndex = 0;
	int EventIndex = 0;
	public int DialogIndex = 0;
	int eventType_Dialog = 0;

	public GameObject LeftCompany_BTN;
	public GameObject Dialog_ConfirmBtn2_Panel;

	/// <summary>
	/// Backing field for gamedata; the getter fills it from Singleton&lt;GameData&gt;.Instance on
	/// first read when it is null, so the inspector can assign a different GameData.
	/// </summary>
	public GameData gamedata_;
	public GameData gamedata {
		get {
			if ( gamedata_ == null ) {
				gamedata_ = Singleton<GameData>.Instance;
			}

			return gamedata_;
		}
		set {
			gamedata_ = value;
		}
	}

	public UILabel DonationTotal_Text;


	public GameObject ItemTabButtonList;
	public GameObject Tab2_Panel;
	public GameObject ItemListBox;
	public GameObject ItemListBox_2;
	public GameObject ItemListBox_3;
	public GameObject ItemListBox_4;
	public Transform ItemListGrid;
	public Transform ItemList2Grid;
	public Transform ItemList3Grid;
	public Transform ItemList4Grid;
	public GameObject ItemTab2_Panel;
	public GameObject ItemTab3_Panel;
	public GameObject ItemTab4_Panel;
	public GameObject ItemListTabButton_1;
	public GameObject ItemListTabButton_2;
	public GameObject ItemListTabButton_3;
	public GameObject ItemListTabButton_4;

	public GameObject Tab4_Panel;
	private bool SpeedUpMedi = false;
	private bool AdvertiseBool = false;
	private bool CountryAutoBool = false;
	public GameObject AdvertiseIcon;
	private int AdvertiseHouseTime = 0;


	public GameObject AdListBox_1;
	public GameObject AdListBox_2;
	public GameObject AdListBox_3;

	public GameObject Tab5_Panel;
	public GameObject Tab3_Panel;

	public GameObject SecretaryInfo_Panel;
	public GameObject HouseEvent_Panel;


	/// <summary>
	/// One cooldown timer per house slot, sized like house (23 entries).
	/// </summary>
	private float[] CoolTimeTic = new float[23];
	private float EventCoolTimeTic = 0f;
	private int ActionCoolTimeNow = 0;

	public GameObject Auction_Btn;

	private int GradeUpCoolTimeNow = 0;

	public AudioSource audio;
	public AudioSource audiomagic;
	public AudioSource audiopop;
	public AudioSource audiocoin;

	public AudioClip cash;
  	public AudioClip bubble_1;
  	public AudioClip bubble_2;
  	public AudioClip timeOut_1;
  	public AudioClip timeOut_2;
  	public AudioClip payment;
  	public AudioClip bubbleUp;
  	public AudioClip magic;
  	public AudioClip ui;
  	public AudioClip door;
  	public AudioClip touch;
  	public AudioClip window;
  	public AudioClip ui_normal;
   	public AudioClip gradeup;
   	public AudioClip auction;
   	public AudioClip attack;

	public AudioSource BGM;

  	public AudioClip BGM_Main;
  	public AudioClip BGM_Normal;
  	public AudioClip BGM_Up;
  	public AudioClip BGM_Dark;
  	public AudioClip BGM_Sad;

  	public GameObject Option_Panel;

  	public int BGM_Option = 0;
  	int SoundEffect_Option = 0;
  	int HouseName_Option = 0;
  	int BurnSafety_Option = 0;

  	public GameObject GemShop_Panel;
  	

  	private bool ResetCheck = false;

	public GameObject Reset_Panel;
  	int ResetBonusHouseNum = 0;
  	public GameObject GameGuide_Panel;

  	/// <summary>
  	/// One loan payback row per house slot, the same size as house.
  	/// </summary>
  	private GameObject[] PayBackListObj = new GameObject[23];
  	public GameObject LoanPayBack_Panel;
  	public GameObject LoanPayBakc_ListBox;
  	public UILabel GPGSState_Label;

  	public string authkey = "7777";
  	public string saveData = "12345555";
  	public string slotIdx = "1";
	string TestSavefile = null;
	bool LoadConfirm = false;
	byte[] CloudLoadData;

  	int SaveChange = 0;
  	int SaveUID = 0;
  	public int severLoadSelect = 0;

  	IPlatformSocial platformSocial = new GamecenterSocial();
  	string UserEmail;

  	int Bankey = 0;
  	public GameObject ServerSave_Panel;

  	public string android_id;

  	public GameObject Union_Panel;
  	public int AllianceGetNum = 0;

  	/// <summary>
  	/// Localized strings looked up by fixed index across the class, for example TextData[3698] for
  	/// the missing-save message.
  	/// </summary>
  	public string[] TextData = new string[6000];

  	public bool bLogin { get; set; }

	int HouseMax = 22;
	/// <summary>
	/// Each of these entity arrays has one more slot than its Max value, so index Max is always in
	/// range.
	/// </summary>
	public House[] house = new House[23];
	private GameObject[] HouseListObj = new GameObject[23];

	private int CompanyMax = 24;
	public Company[] company = new Company[25];
	private GameObject[] CompanyListObj = new GameObject[25];
	private float[] CoolTimeTic_MA = new float[25];
	private int TouchDayCount = 0;

	private int CityMax = 600;
	public City[] city = new City[601];

	private int CountryMax = 100;
	public Country[] country = new Country[101];
	private GameObject[] CountryListObj = new GameObject[101];

	private int IllumiMax = 20;
	public Illuminati[] Illuminati = new Illuminati[21];
	private GameObject[] IllumiListObj = new GameObject[21];

	public decimal Item1_Price = 1000000.0M;
	public Npc npc_99 = new Npc();
	public Npc npc_98 = new Npc();
	public Npc npc_1 = new Npc();
	public Npc npc_2 = new Npc();
	public Npc npc_3 = new Npc();
	public Npc npc_4 = new Npc();
	public Npc npc_5 = new Npc();
	public Npc npc_8 = new Npc();
	public Npc npc_9 = new Npc();
	public Npc npc_11 = new Npc();
	public Npc npc_12 = new Npc();
	public Npc npc_13 = new Npc();

   	public Npc npc_23 = new Npc();
   	public Npc npc_25 = new Npc();
   	public Npc npc_27 = new Npc();
   	public Npc npc_96 = new Npc();
   	public Npc npc_28 = new Npc();
   	public Npc npc_29 = new Npc();
   	public Npc npc_30 = new Npc();
   	public Npc npc_31 = new Npc();

	private EventDialogue eventDialogue = new EventDialogue();

	/// <summary>
	/// Item arrays hold ItemMax + 1 entries, 80 for a max of 79.
	/// </summary>
	private int ItemMax = 79;
	private Item[] item = new Item[80];
	private GameObject[] ItemListObj = new GameObject[80];
	private int ItemTabSelectd = 1;

	/// <summary>
	/// Applied as Application.targetFrameRate in Start, after vSync is turned off.
	/// </summary>
	private int Frame_Option = 30;

	public GameObject BurnSafety_Panel;

	/// <summary>
	/// The order here matters: texts and GameInit run before the save is loaded, and reset or
	/// resurrection rewards are applied only after loading, so they change loaded values rather
	/// than defaults.
	/// </summary>
	void Start()
    {
		// Reads Settings.Secure android_id through JNI; it becomes the user id for the reward
		// plugin and for AppangOpen.
		AndroidJavaClass clsUnity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject objActivity = clsUnity.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaObject objResolver = objActivity.Call<AndroidJavaObject>("getContentResolver");       
		AndroidJavaClass clsSecure = new AndroidJavaClass("android.provider.Settings$Secure");
		android_id = clsSecure.CallStatic<string>("getString", objResolver, "android_id");

        Dalronor.Plugin.Instance.init(false, android_id, this.gameObject.name);

        // The email is cached in PlayerPrefs so SeverSave only asks Google Play Games for it once;
        // an empty string means it is not known yet.
        if (PlayerPrefs.HasKey("UserEmail"))
		{
            UserEmail = PlayerPrefs.GetString("UserEmail");
        }
        else
		{
            UserEmail = string.Empty;
        }

        // Keys must be set before any EncryptedPlayerPrefs call below, including the authkeySave
        // writes in the server methods.
        EncryptedPlayerPrefs.keys = new string[] {"PREFS_KEY_1", "PREFS_KEY_2", "PREFS_KEY_3", "PREFS_KEY_4", "PREFS_KEY_5"};

		InitializeGPGS();	
		ClickEvent();

		// The controller is static, so a scene reload that runs Start again does not initialize
		// purchasing a second time.
		if (m_StoreController == null)
		{ 
			InitializePurchasing();
		}

		string appId = "YOUR_UNITY_ADS_GAME_ID";
        if (Advertisement.isSupported) {
		  Advertisement.Initialize (appId, false);
		}

		// vSync is disabled because targetFrameRate has no effect while vSyncCount is above 0.
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = Frame_Option;
		// Interval in seconds for the dayUpdate InvokeRepeating below; both time factors start at
		// normal speed.
		daytime = 1f;

		TimeScaleFactor = 1f;
		TimeScaleSpeedUpFactor = 1f;

		DataInit();

		// Korean is the default for every system language except Japanese.
		sysLanguage = "Korean";
		string tmp_sysLanguageStr = Application.systemLanguage.ToString();
		if(tmp_sysLanguageStr == "Japanese")
		{
			sysLanguage = "Japanese";
			TextJapan();
		}
		else
		{
			TextKorea();
		}

		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		SaveUID = PlayerPrefs.GetInt( "SaveUID" );

		// A stored 0 means no id yet; Random.Range with ints excludes the upper bound, so the id
		// falls in 1..99999 and is never 0 again.
		if( SaveUID == 0 )
		{
			SaveUID = UnityEngine.Random.Range( 1, 100000 );
			PlayerPrefs.SetInt( "SaveUID", SaveUID );
		}

		// While the stored init value is 0, Start grants 7 gems and saves them right away.
		init = PlayerPrefs.GetInt( "init" );
		if( init == 0 )
		{
			gamedata.gem += 7;
			SaveData();
		}

		GameInit();
		UIText();

		// Save format switch: 0 means the old plain save, 1 means the encrypted save.
		SaveChange = PlayerPrefs.GetInt( "SaveChange" );

		// First run after the switch: the plain save is loaded and the flag is stored as 1, but
		// the local SaveChange is still 0, so the check below saves once more.
		if( SaveChange == 0 )
		{
			LoadData();
			Dalronor.Plugin.Instance.getUserPoint();
			PlayerPrefs.SetInt( "SaveChange", 1 );
		}
		else if( SaveChange == 1 )
		{
			LoadDataEncrypted();
			Dalronor.Plugin.Instance.getUserPoint();
		}

		// Only true on the run that just read the old save, so the loaded data is written again
		// right after loading.
		if( SaveChange == 0 )
		{
			SaveData();
		}

		// A pending reset takes priority; the flag is cleared first so GameReset runs only once.
		if( gamedata.ResetOn == 1 )
		{
			gamedata.ResetOn = 0;
			GameReset();
		}
		else if( gamedata.Resurrection == 1 )
		{
			// Grades 1 and 2 both give a flat 200,000,000 money; above 2 the money scales, so
			// grade 5 gives 15 gems and 1,000,000,000. Grade 0 or below gives nothing.
			if( gamedata.ResetAssetGrade > 0 && gamedata.ResetAssetGrade <= 2 )
			{
				gamedata.gem += gamedata.ResetAssetGrade * 3;
				gamedata.TotalMoney += 200000000;
			}
			else if( gamedata.ResetAssetGrade > 2 )
			{
				gamedata.gem += gamedata.ResetAssetGrade * 3;
				gamedata.TotalMoney += ( gamedata.ResetAssetGrade * 200000000M );
			}

			// Bonus cap check, e.g. bonus 995 with grade 10 gives 1005 > 1000, so bonus is set to
			// 1000; below the cap the bonus is left unchanged here.
			if( gamedata.ResetHouseBonus + gamedata.ResetAssetGrade > 1000 )
			{
				gamedata.ResetHouseBonus = 1000;
			}

			// From grade 22 up the grade plus 3 is added, e.g. bonus 10 with grade 22 becomes 35.
			if( gamedata.ResetAssetGrade >= 22 )
			{
				gamedata.ResetHouseBonus = gamedata.ResetHouseBonus + gamedata.ResetAssetGrade + 3;
			}

			// Both fields are cleared so the bonus is paid only once per resurrection.
			gamedata.ResetAssetGrade = 0;
			gamedata.Resurrection = 0;
		}

		// InvokeRepeating runs on scaled time, so the speed-up factor that Update writes into
		// Time.timeScale also speeds up days.
		InvokeRepeating( "dayUpdate", 0f, daytime );

		// Each day fills 0.0333 of the slider, so day 15 shows 0.4995 and about 30 days fill it.
		Day_Progress.value = gamedata.Day * 0.0333f;
		
		ReputationGradePrint();
    }

	
	/// <summary>
	/// Runs every frame: applies the time scale, advances the day bar, handles the back key, ticks
	/// house and merger cooldowns, and resets the idle day counter on input.
	/// </summary>
	private void Update()
    {
		// Written every frame, so any other change to Time.timeScale lasts at most one frame.
		Time.timeScale = TimeScaleSpeedUpFactor;

		// The day bar only moves smoothly at normal speed; at any other TimeScaleFactor it
		// advances only when dayUpdate sets it.
		if ( TimeScaleFactor == 1f )
		{
			Day_Progress.value += DayProgress * Time.deltaTime;
		}

		if(Input.GetKeyDown(KeyCode.Escape)) {
			GameBack();
       	}

		// Setting TimeScaleFactor to 0 freezes both house and merger cooldowns.
		if ( TimeScaleFactor > 0f )
		{
			Cooltime( 0, 0 );
		}

		if ( TimeScaleFactor > 0f )
		{
			Cooltime_MA( 0 );
		}

		if ( ActionCoolTimeNow >= 1 )
		{
			ActionCooltime();
		}
		if ( GradeUpCoolTimeNow >= 1 )
		{
			EventEnd();
		}

		// A nonzero MATry means a merger attempt is running, and Company_MA_Progress advances it
		// each frame.
		if ( MATry > 0 )
		{
			Company_MA_Progress();
		}

		SecretarySystem();

		// Any touch or left click sets TouchDayCount back to 0.
		if ( Input.touchCount > 0 )
		{
			TouchDayCount = 0;
		}

		if ( Input.GetMouseButtonDown( 0 ) )
		{
			TouchDayCount = 0;
		}
    }

    
    public void AppangOpen()
    {
    	Dalronor.Plugin.Instance.open(android_id);
    }

    /// <summary>
    /// Plugin callback with the user's reward points; the points are spent through purchaseItem and
    /// the same amount is added as gems, then saved.
    /// </summary>
    public override void OnUserPointSuccess(int point, string unit)
    {
        // Zero or negative points are ignored, so no gem change and no save happens.
        if(point > 0)
        {
            Dalronor.Plugin.Instance.purchaseItem("668", point);
			gamedata.gem += point;
			SystemMessage(point + TextData[3695]);
			SaveData();
        }
    }

    /// <summary>
    /// Resuming asks the plugin for points again, and pausing saves so progress is kept if the app
    /// is killed in the background.
    /// </summary>
    public void OnApplicationPause(bool pause) {
        if( !pause ) {
            Dalronor.Plugin.Instance.getUserPoint();
        } else {
            SaveData();
        }
    }

    public void Union_PopUp()
    {
    	Application.OpenURL ("http://indiegames.kr/?Parent=com.Company.Z");
    }

   
/// <summary>
/// Toggles the cloud save panel. On open it checks the ban state, retries login if needed, and when
/// logged in shows the player id and asks the server for the date of each of the three slots.
/// </summary>
public void ServerSave_Panel_Open()
    {
    	if ( !ServerSave_Panel.activeSelf )
    	{
    		SeverBanUser();
    		ServerSave_Panel.SetActive( true );
    		if( !bLogin )
    		{
    			InitializeGPGS();
				ClickEvent();

				// Still not logged in after the retry, so the guide label shows the login message
				// in red.
				if( !bLogin )
				{
					ServerSave_Panel.transform.FindChild( "Guide_Label" ).GetComponent<UILabel>().text = string.Format( "[FF0000]{0}", TextData[4270] );
				}
    		}
    		if( bLogin )
    		{
    			ServerSave_Panel.transform.FindChild( "Guide_Label" ).GetComponent<UILabel>().text = string.Format("{0}", TextData[4272] );
    			ServerSave_Panel.transform.FindChild( "GID_Label" ).GetComponent<UILabel>().text = TextData[55] + " " + UnityEngine.Social.localUser.id;
    			EncryptedPlayerPrefs.SetString("authkeySave", UnityEngine.Social.localUser.id);

    			// SeverLoadData_Date picks its callback from slotIdx, so slotIdx must be set
    			// before each call; it is left at "3" afterwards. Any exception is swallowed so
    			// the panel still opens.
    			try
                {
                    slotIdx = "1";
                    SeverLoadData_Date();
                    slotIdx = "2";
                    SeverLoadData_Date();
                    slotIdx = "3";
                    SeverLoadData_Date();
                }
                catch
                {

                }
    		}
    	}
    	else if ( ServerSave_Panel.activeSelf )
    	{
    		ServerSave_Panel.SetActive( false );
    	}
    }

    /// <summary>
    /// Save button: without a login it only starts the login and returns; with a login, it saves to
    /// slot "3" unless the user is flagged as banned.
    /// </summary>
    public void SeverSave_Btn()
    {
    	if( !bLogin )
		{
			InitializeGPGS();
			ClickEvent();
			return;
    	}

     	if( Bankey == 0)
     	{
     		SeverSave( "3" );
     	}
    }

    /// <summary>
    /// Builds the save text, DES-encrypts it, Base64-encodes it and sends it with total assets,
    /// email and gems to WebDataManager for slot index; the reply goes to OnSaveDateComplete.
    /// </summary>
    public void SeverSave(string index)
    {
    	slotIdx = index;
    	// Without a login the id stored by an earlier session is used, so a save can still be
    	// sent.
    	if( !bLogin )
		{
			authkey = PlayerPrefs.GetString("authkeySave");
		}
		else
		{
			authkey = UnityEngine.Social.localUser.id;
			
			EncryptedPlayerPrefs.SetString("authkeySave", UnityEngine.Social.localUser.id);
		}

		// Without any id nothing is sent and the player sees the error message.
		if( authkey != string.Empty )
		{
			saveData = Gamesavefile();

			// Key and IV are the same 8 bytes; OnLoadDateComplete and the slot date callbacks must
			// use the same pair, or decryption fails.
			byte[] key = ASCIIEncoding.ASCII.GetBytes( "DESKEY00" );
        	DESCryptoServiceProvider Des = new DESCryptoServiceProvider();
        	Des.Key = key;
        	Des.IV = key;
        	MemoryStream ms = new MemoryStream();
        	CryptoStream cs = new CryptoStream( ms, Des.CreateEncryptor(),CryptoStreamMode.Write );

        	byte[] arrByte = Encoding.Default.GetBytes( this.saveData );

	        cs.Write( arrByte, 0, arrByte.Length );
	        cs.FlushFinalBlock();

            // The ciphertext is sent as Base64 text; the load callbacks reverse this with
            // Convert.FromBase64String.
            string encryptedData = Convert.ToBase64String(ms.ToArray());
            decimal totalAsset = TotalAsset();


			// The email is fetched from Google Play Games only while none is cached, and stored
			// only when it is not null.
			if(UserEmail == string.Empty)
			{
                UserEmail = GooglePlayGames.PlayGamesPlatform.Instance.GetUserEmail();

                if (UserEmail != null)
				{
                    PlayerPrefs.SetString("UserEmail", UserEmail);
                }
            }
            // A null email is sent as an empty string.
            if (UserEmail == null)
			{
                UserEmail = string.Empty;
            }

			/* 차후 에셋DB에 저장을 위해서 보냄 : decimal asset */
            Singleton<WebDataManager>.Instance.SaveData(authkey, slotIdx, totalAsset, UserEmail, encryptedData, gamedata.gem, OnSaveDateComplete);
		}
		else
		{
			SystemMessage( TextData[3696] );
		}
    }

    /// <summary>
    /// Loads the slot named by the button's Index child label; without a login it shows a message,
    /// starts the login and returns, so the player must tap again.
    /// </summary>
    public void SeverLoad( GameObject Button )
    {
    	slotIdx = Button.transform.FindChild( "Index" ).GetComponent<UILabel>().text;
    	if( !bLogin )
    	{
			SystemMessage( TextData[3697] );
			InitializeGPGS();
    		ClickEvent();
   			return;
    	}
    	else
    	{
    		
			authkey = UnityEngine.Social.localUser.id;
			EncryptedPlayerPrefs.SetString("authkeySave", UnityEngine.Social.localUser.id);
    	}

    	// Load requests are only sent while Bankey is 0, the value SeverBanUser reads from the
    	// BanKey preference.
    	if( Bankey == 0)
    	{
    		Singleton<WebDataManager>.Instance.LoadData(authkey, slotIdx, OnLoadDateComplete);
    	}
    }

    /// <summary>
    /// Asks the server for the slot in slotIdx and routes the reply to that slot's date callback;
    /// any value other than "1", "2" or "3" sends nothing.
    /// </summary>
    public void SeverLoadData_Date()
    {
    	authkey = UnityEngine.Social.localUser.id;

    	if(slotIdx == "1")
    	{
    		Singleton<WebDataManager>.Instance.LoadData(authkey, slotIdx, OnLoadDateComplete_Date_1);
    	}
    	if(slotIdx == "2")
    	{
    		Singleton<WebDataManager>.Instance.LoadData(authkey, slotIdx, OnLoadDateComplete_Date_2);
    	}
    	if(slotIdx == "3")
    	{
    		Singleton<WebDataManager>.Instance.LoadData(authkey, slotIdx, OnLoadDateComplete_Date_3);
    	}
    }

    /// <summary>
    /// Reads the local ban flag first, so a flagged user sees IdStop at once, then always asks the
    /// server again with the current social id; OnCheckBanUser gets the answer.
    /// </summary>
    public void SeverBanUser()
    {
    	//# 정지 유저 검색용
		Bankey = PlayerPrefs.GetInt("BanKey");

		if(Bankey == 1)
		{
			IdStop();
		}

		authkey = UnityEngine.Social.localUser.id;
    	Singleton<WebDataManager>.Instance.CheckBanUser(authkey, OnCheckBanUser);
    }

    /// <summary>
    /// Uses immediate-mode GUI.Button, so the buttons only draw and respond when called during
    /// OnGUI; each sends a payment record of 32 with a different PaymentType.
    /// </summary>
    public void Sever()
	{
		if (GUI.Button(new Rect( 10f, 310f, 200f, 100f),"SavePayment : TryBuy"))
		{
			Singleton<WebDataManager>.Instance.SavePayment(authkey, 32, WebDataManager.PaymentType.TRY_BUY, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);
		}

		if (GUI.Button(new Rect( 410f, 310f, 200f, 100f),"SavePayment : GetCashitem"))
		{
			Singleton<WebDataManager>.Instance.SavePayment(authkey, 32, WebDataManager.PaymentType.GET_CASH_ITEM_COUNT, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);
		}

		if (GUI.Button(new Rect( 610f, 310f, 200f, 100f),"SavePayment : UseCashitem"))
		{
			Singleton<WebDataManager>.Instance.SavePayment(authkey, 32, WebDataManager.PaymentType.USE_CASH_ITEM_COUNT, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);
		}
	}

	/// <summary>
	/// Server reply for a slot load: e5001 does nothing, e5002 and e5003 show the no-save message,
	/// and anything else is taken as the Base64 save.
	/// </summary>
	public void OnLoadDateComplete(string returnCode)
    {
		if (returnCode.CompareTo("e5001") == 0) {
		} 
		else if (returnCode.CompareTo("e5002") == 0) {
			SystemMessage( TextData[3698] );
		} 
		else if (returnCode.CompareTo("e5003") == 0)
		{
			SystemMessage( TextData[3698] );
		} 
		else 
		{
			// Mirrors the encryption in SeverSave, decrypting by writing ciphertext into a
			// decryptor stream over a MemoryStream.
			DESCryptoServiceProvider Des = new DESCryptoServiceProvider();

        	byte[] key = ASCIIEncoding.ASCII.GetBytes( "DESKEY00" );

        	Des.Key = key;
        	Des.IV = key;

        	MemoryStream ms = new MemoryStream();
        	CryptoStream cs = new CryptoStream( ms, Des.CreateDecryptor(),CryptoStreamMode.Write );

        	// A reply that is not valid Base64 makes FromBase64String throw a FormatException, and
        	// this method does not catch it.
        	byte[] arrByte = Convert.FromBase64String(returnCode);

	        cs.Write( arrByte, 0, arrByte.Length );
	        cs.FlushFinalBlock();

			// ToArray returns only the bytes written, which is the decrypted save; CLoudLoadData
			// restores the game from them.
			CLoudLoadData(ms.ToArray());
			
		}
    }

    /// <summary>
    /// Shows slot 1's save date in the panel; error codes show the no-save text instead.
    /// </summary>
    public void OnLoadDateComplete_Date_1(string returnCode)
    {
		if (returnCode.CompareTo("e5001") == 0) {
		} 
		else if (returnCode.CompareTo("e5002") == 0) 
		{
			ServerSave_Panel.transform.FindChild("Save_1").FindChild("Date_Label").GetComponent<UILabel>().text = TextData[3698];
		} 
		else if (returnCode.CompareTo("e5003") == 0)
		{
			ServerSave_Panel.transform.FindChild("Save_1").FindChild("Date_Label").GetComponent<UILabel>().text = TextData[3698];
		} 
		else 
		{
			DESCryptoServiceProvider Des = new DESCryptoServiceProvider();

        	byte[] key = ASCIIEncoding.ASCII.GetBytes( "DESKEY00" );

        	Des.Key = key;
        	Des.IV = key;

        	MemoryStream ms = new MemoryStream();
        	CryptoStream cs = new CryptoStream( ms, Des.CreateDecryptor(),CryptoStreamMode.Write );

        	byte[] arrByte = Convert.FromBase64String(returnCode);

	        cs.Write( arrByte, 0, arrByte.Length );
	        cs.FlushFinalBlock();

        	// GetBuffer returns the whole internal buffer, which can be longer than the data
        	// written.
        	string saveText = Encoding.Default.GetString( ms.GetBuffer() );


        	// Fields are separated by '@' and the date is read from index 364, so the save must
        	// have at least 365 fields or this throws.
        	string[] saveFields = saveText.Split('@');

        	ServerSave_Panel.transform.FindChild("Save_1").FindChild("Date_Label").GetComponent<UILabel>().text = saveFields[364];
			
		}
    }

    /// <summary>
    /// Same as the slot 1 handler, but it writes to the Save_2 label.
    /// </summary>
    public void OnLoadDateComplete_Date_2(string returnCode)
    {
		if (returnCode.CompareTo("e5001") == 0) {
		} 
		else if (returnCode.CompareTo("e5002") == 0) 
		{
			ServerSave_Panel.transform.FindChild("Save_2").FindChild("Date_Label").GetComponent<UILabel>().text = TextData[3698];
		} 
		else if (returnCode.CompareTo("e5003") == 0)
		{
			ServerSave_Panel.transform.FindChild("Save_2").FindChild("Date_Label").GetComponent<UILabel>().text = TextData[3698];
		} 
		else 
		{
			DESCryptoServiceProvider Des = new DESCryptoServiceProvider();

        	byte[] key = ASCIIEncoding.ASCII.GetBytes( "DESKEY00" );

        	Des.Key = key;
        	Des.IV = key;

        	MemoryStream ms = new MemoryStream();
        	CryptoStream cs = new CryptoStream( ms, Des.CreateDecryptor(),CryptoStreamMode.Write );

        	byte[] arrByte = Convert.FromBase64String(returnCode);

	        cs.Write( arrByte, 0, arrByte.Length );
	        cs.FlushFinalBlock();

        	string saveText = Encoding.Default.GetString( ms.GetBuffer() );


        	string[] saveFields = saveText.Split('@');

        	ServerSave_Panel.transform.FindChild("Save_2").FindChild("Date_Label").GetComponent<UILabel>().text = saveFields[364];
			
		}
    }    
}
