/*
 * Builds the whole starting game state on the GameManager: the player's opening values, twenty NPC
 * records, and fixed tables of houses, companies, countries with six cities each, Illuminati
 * entries and shop items. When gamedata.ResetSecre is 1, saved progress from PlayerPrefs is
 * written over the NPCs, the player's event step and the companies. Each table is mirrored into UI
 * rows cloned from template objects, and each template is hidden once its rows exist. Helper calls
 * such as HouseMax_Sum, Company_Price and MonthMoney run at fixed points, so each sees only the
 * tables built before it. UI option fields are reset at the very end.
 */
using UnityEngine;
using UnityEngine.Purchasing;

public partial class GameManager : Dalronor.EventHandler, IStoreListener {

	// 게임 초기화
	void DataInit(){

		// init is cleared before anything else is built, and nothing later in this method assigns
		// it again, so it is still 0 when DataInit returns.
		init = 0;

		// Arguments are positional and Input receives them in this order, so the trailing notes
		// are the only guide to which field each value fills; inserting or removing one value
		// shifts every value after it. Cash is passed as the decimal 0.0m, while the other amounts
		// are plain integer literals.
		gamedata.Input( 
			0.0m,                       // 현금
		    0,                          // 지병 잔액 
			1,                          // 건강수치
			2000000, // 소지금
			1,                        // 평판
			1,                     // 지명도
			1,                     // 레벨
			0,                    // 경험치치
			3,                          // 메인비서 아이콘 갱신
			99                          // 조력자 아이콘 갱신
			);
		// Donation is assigned after Input, so whatever Input did to it is replaced by zero here;
		// new decimal(0) is the same value as 0m.
		gamedata.Donation = new decimal(0);

		//----------------------------------------Npc Init
		
		npc_99.Input(
			TextData[202], // 이름
			"",            // 이미지 1
			"",            // 이미지 2
			"",            // 이미지 3
			"",            // 결혼배우자 이미지
			0,             // 지금까지 대에건 금액
			0,             // 도박으로 잃은 금액
			0,             // 구입 횟수
			0,             // 지급 금액
			0,             // 가격 Max
			"char_"+99,       // 프로필 캐릭터 ex) char_100
			"",            // 캐릭터 2,
			"",            // 캐릭터 3
			"",            // 캐릭터 4
			"charFace_"+99,   // 프로필 캐릭터 얼굴
			1,             // 음악 셋팅
			8,             // 배경 셋팅
			0,             // 결혼상태( 0 : 미혼 / 1: 기혼 / 2: 이혼 )
			0,             // 결혼잡은 횟수
			0,             // 결혼으로 잃은 금액
			1.0F,          // 변수1 ( 가격및 수수료 )
			new decimal( 0 ),   // 히든 변수 ( 가격및 수수료 )
			"",             // 대사 1
			"",             // 대사 2
			1,              // Npc 이벤트
			1               // 친절도
			);

		// Both placeholder NPCs, 99 above and 98 here, pass empty strings for every image and both
		// dialogue lines and zeros for every counter, so only the names TextData[202] and [203]
		// and the generated sprite names carry content. The sprite names come from string
		// concatenation with an int, so "char_"+98 becomes "char_98". The two calls differ only in
		// name, sprite numbers and background setting, 8 for npc_99 and 0 for npc_98.
		npc_98.Input(
		    TextData[203], // 이름
		    "",            // 이미지 1
		    "",            // 이미지 2
		    "",            // 이미지 3
		    "",            // 결혼배우자 이미지
		    0,             // 지금까지 대에건 금액
		    0,             // 도박으로 잃은 금액
		    0,             // 구입 횟수
		    0,             // 지급 금액
		    0,             // 가격 Max
		    "char_"+98,       // 프로필 캐릭터 ex) char_100
		    "",            // 캐릭터 2,
		    "",            // 캐릭터 3
		    "",            // 캐릭터 4
		    "charFace_"+98,   // 프로필 캐릭터 얼굴
		    1,             // 음악 셋팅
		    0,             // 배경 셋팅
		    0,             // 결혼상태( 0 : 미혼 / 1: 기혼 / 2: 이혼 )
		    0,             // 결혼잡은 횟수
		    0,             // 결혼으로 잃은 금액
		    1.0F,          // 변수1 ( 가격및 수수료 )
		    new decimal( 0 ),   // 히든 변수 ( 가격및 수수료 )
		    "",             // 대사 1
		    "",             // 대사 2
		    1,              // Npc 이벤트
		    1               // 친절도
		    );
		
		// npc_1 fills all four image slots from TextData[205] to [208] and three extra character
		// sprites, the full pattern that npc_4, npc_8, npc_9, npc_12, npc_13 and npc_96 also use.
		// Its hidden decimal of 2000000 equals the money amount passed to gamedata.Input above,
		// its float factor is 0.7F, and kindness starts at 4. Its second dialogue line,
		// TextData[270], is shared with npc_2.
		npc_1.Input(
			TextData[204], // 이름
			TextData[205], // 이미지 1
			TextData[206], // 이미지 2
			TextData[207], // 이미지 3
			TextData[208], // 결혼배우자 이미지
			0,             // 지금까지 대에건 금액
			0,             // 도박으로 잃은 금액
			30,             // 구입 횟수
			200,             // 지급 금액
			400,             // 가격 Max
			"char_1",       // 프로필 캐릭터 ex) char_100
			"char_1_1",       // 프로필 캐릭터 ex) char_100
			"char_1_2",            // 캐릭터 2,
			"char_1_3",            // 캐릭터 3
			"charFace_1",   // 프로필 캐릭터 얼굴
			1,             // 음악 셋팅
			1,             // 배경 셋팅
			0,             // 결혼상태( 0 : 미혼 / 1: 기혼 / 2: 이혼 )
			5,             // 결혼잡은 횟수
			30,             // 결혼으로 잃은 금액
			0.7F,          // 변수1 ( 가격및 수수료 )
			new decimal( 2000000 ),   // 히든 변수 ( 가격및 수수료 )
			TextData[209], // 대사 1
			TextData[270], // 대사 2
			1,              // Npc 이벤트
			4               // 친절도
			);

		// npc_2 sets only one image, TextData[211], and one extra sprite, char_2_1; the empty
		// strings leave the remaining image and sprite slots blank. Purchase count, payment and
		// price max are all 0, yet its marriage-loss figure of 30 and hidden decimal of 2000000
		// are the same pair npc_1 passes. Kindness starts at 2.
		npc_2.Input(
			TextData[210], // 이름
			TextData[211], // 이미지 1
			"",            // 이미지 2
			"",            // 이미지 3
			"",            // 결혼배우자 이미지
			0,             // 지금까지 대에건 금액
			0,             // 도박으로 잃은 금액
			0,             // 구입 횟수
			0,             // 지급 금액
			0,             // 가격 Max
			"char_"+2,       // 프로필 캐릭터 ex) char_100
			"char_2_1",       // 프로필 캐릭터 ex) char_100
			"",            // 캐릭터 2,
			"",            // 캐릭터 3
			"charFace_"+2,   // 프로필 캐릭터 얼굴
			1,             // 음악 셋팅
			2,             // 배경 셋팅
			0,             // 결혼상태( 0 : 미혼 / 1: 기혼 / 2: 이혼 )
			0,             // 결혼잡은 횟수
			30,             // 결혼으로 잃은 금액
			0.7F,          // 변수1 ( 가격및 수수료 )
			new decimal( 2000000 ),   // 히든 변수 ( 가격및 수수료 )
			TextData[212], // 대사 1
			TextData[270], // 대사 2
			1,              // Npc 이벤트
			2               // 친절도
			);

		// npc_3 is the first NPC with a non-zero gambling-loss figure, 50, paired with a purchase
		// count of 50. It sets two images. Its float factor 0.8F and hidden decimal 4167000 lie
		// between those of npc_1 and npc_4, and its second dialogue TextData[271] is also used by
		// npc_8, npc_9 and npc_25.
		npc_3.Input(
			TextData[213], // 이름
			TextData[214], // 이미지 1
			TextData[215],            // 이미지 2
			"",            // 이미지 3
			"",            // 결혼배우자 이미지
			0,             // 지금까지 대에건 금액
			50,             // 도박으로 잃은 금액
			50,             // 구입 횟수
			0,             // 지급 금액
			0,             // 가격 Max
			"char_"+3,       // 프로필 캐릭터 ex) char_100
			"char_3_1",       // 프로필 캐릭터 ex) char_100
			"",            // 캐릭터 2,
			"",            // 캐릭터 3
			"charFace_"+3,   // 프로필 캐릭터 얼굴
			1,             // 음악 셋팅
			3,             // 배경 셋팅
			0,             // 결혼상태( 0 : 미혼 / 1: 기혼 / 2: 이혼 )
			9,             // 결혼잡은 횟수
			25,             // 결혼으로 잃은 금액
			0.8F,          // 변수1 ( 가격및 수수료 )
			new decimal( 4167000 ),   // 히든 변수 ( 가격및 수수료 )
			TextData[216], // 대사 1
			TextData[271], // 대사 2
			1,              // Npc 이벤트
			2               // 친절도
			);

		// npc_4 passes the same value, 100, for both the gambling-loss figure and the purchase
		// count, as npc_3 does with 50; npc_9, npc_12 and npc_13 follow this pairing. Its payment
		// of 200 and price max of 300 keep a one-and-a-half ratio that also holds for npc_9 (300
		// and 450), npc_12 (400 and 600) and npc_13 (500 and 750).
		npc_4.Input(
			TextData[217], // 이름
			TextData[218], // 이미지 1
			TextData[219], // 이미지 2
			TextData[220], // 이미지 3
			TextData[221], // 결혼배우자 이미지
			0,             // 지금까지 대에건 금액
			100,             // 도박으로 잃은 금액
			100,             // 구입 횟수
			200,             // 지급 금액
			300,             // 가격 Max
			"char_"+4,       // 프로필 캐릭터 ex) char_100
			"char_4_1",       // 프로필 캐릭터 ex) char_100
			"char_4_2",            // 캐릭터 2,
			"char_4_3",            // 캐릭터 3
			"charFace_"+4,   // 프로필 캐릭터 얼굴
			1,             // 음악 셋팅
			4,             // 배경 셋팅
			0,             // 결혼상태( 0 : 미혼 / 1: 기혼 / 2: 이혼 )
			7,             // 결혼잡은 횟수
			20,             // 결혼으로 잃은 금액
			0.9F,          // 변수1 ( 가격및 수수료 )
			new decimal( 3750000 ),   // 히든 변수 ( 가격및 수수료 )
			TextData[222], // 대사 1
			TextData[272], // 대사 2
			1,              // Npc 이벤트
			4               // 친절도
			);

		// npc_5 does not follow that pairing: its gambling-loss figure is 300 while its purchase
		// count is 600. It sets two images and passes no payment or price max. Its hidden decimal,
		// 10000000, is the same as npc_23's and npc_27's, and its float factor 0.9F matches
		// npc_4's.
		npc_5.Input(
			TextData[223], // 이름
			TextData[224], // 이미지 1
			TextData[225],            // 이미지 2
			"",            // 이미지 3
			"",            // 결혼배우자 이미지
			0,             // 지금까지 대에건 금액
			300,             // 도박으로 잃은 금액
			600,             // 구입 횟수
			0,             // 지급 금액
			0,             // 가격 Max
			"char_"+5,       // 프로필 캐릭터 ex) char_100
			"char_5_1",       // 프로필 캐릭터 ex) char_100
			"",            // 캐릭터 2,
			"",            // 캐릭터 3
			"charFace_"+5,   // 프로필 캐릭터 얼굴
			1,             // 음악 셋팅
			5,             // 배경 셋팅
			0,             // 결혼상태( 0 : 미혼 / 1: 기혼 / 2: 이혼 )
			13,             // 결혼잡은 횟수
			18,             // 결혼으로 잃은 금액
			0.9F,          // 변수1 ( 가격및 수수료 )
			new decimal( 10000000 ),   // 히든 변수 ( 가격및 수수료 )
			TextData[226], // 대사 1
			TextData[272], // 대사 2
			1,              // Npc 이벤트
			2               // 친절도
			);

		// npc_8 passes 8 as its background setting, the same number npc_99 passes above. Its
		// payment of 400 is larger than its price max of 300, the same pair npc_96 uses, with a
		// gambling-loss figure of 400 and a purchase count of 500.
		npc_8.Input(
			TextData[227], // 이름
			TextData[228], // 이미지 1
			TextData[229], // 이미지 2
			TextData[230], // 이미지 3
			TextData[231], // 결혼배우자 이미지
			0,             // 지금까지 대에건 금액
			400,             // 도박으로 잃은 금액
			500,             // 구입 횟수
			400,             // 지급 금액
			300,             // 가격 Max
			"char_"+8,       // 프로필 캐릭터 ex) char_100
			"char_8_1",       // 프로필 캐릭터 ex) char_100
			"char_8_2",            // 캐릭터 2,
			"char_8_3",            // 캐릭터 3
			"charFace_"+8,   // 프로필 캐릭터 얼굴
			1,             // 음악 셋팅
			8,             // 배경 셋팅
			0,             // 결혼상태( 0 : 미혼 / 1: 기혼 / 2: 이혼 )
			8,             // 결혼잡은 횟수
			25,             // 결혼으로 잃은 금액
			0.8F,          // 변수1 ( 가격및 수수료 )
			new decimal( 3000000 ),   // 히든 변수 ( 가격및 수수료 )
			TextData[232], // 대사 1
			TextData[271], // 대사 2
			1,              // Npc 이벤트
			4               // 친절도
			);

		// npc_9 follows the full pattern: four images, extra sprites char_9_1 to char_9_3, a
		// background number equal to its own index, and kindness 4. Its hidden decimal is 3334000
		// with float factor 0.8F.
		npc_9.Input(
			TextData[233], // 이름
			TextData[234], // 이미지 1
			TextData[235], // 이미지 2
			TextData[236], // 이미지 3
			TextData[237], // 결혼배우자 이미지
			0,             // 지금까지 대에건 금액
			150,             // 도박으로 잃은 금액
			150,             // 구입 횟수
			300,             // 지급 금액
			450,             // 가격 Max
			"char_"+9,       // 프로필 캐릭터 ex) char_100
			"char_9_1",       // 프로필 캐릭터 ex) char_100
			"char_9_2",            // 캐릭터 2,
			"char_9_3",            // 캐릭터 3
			"charFace_"+9,   // 프로필 캐릭터 얼굴
			1,             // 음악 셋팅
			9,             // 배경 셋팅
			0,             // 결혼상태( 0 : 미혼 / 1: 기혼 / 2: 이혼 )
			6,             // 결혼잡은 횟수
			25,             // 결혼으로 잃은 금액
			0.8F,          // 변수1 ( 가격및 수수료 )
			new decimal( 3334000 ),   // 히든 변수 ( 가격및 수수료 )
			TextData[238], // 대사 1
			TextData[271], // 대사 2
			1,              // Npc 이벤트
			4               // 친절도
			);

		// Among npc_1 to npc_13, npc_11 is the only one whose background number, 6, differs from
		// its index. It also passes the lowest float factor of all NPCs, 0.6F, and the smallest
		// non-zero hidden decimal, 1500000. Payment and price max are both 50, and its second
		// dialogue TextData[273] is used by no other NPC.
		npc_11.Input(
			TextData[239], // 이름
			TextData[240], // 이미지 1
			TextData[241],            // 이미지 2
			"",            // 이미지 3
			"",            // 결혼배우자 이미지
			0,             // 지금까지 대에건 금액
			200,             // 도박으로 잃은 금액
			400,             // 구입 횟수
			50,             // 지급 금액
			50,             // 가격 Max
			"char_"+11,       // 프로필 캐릭터 ex) char_100
			"char_11_1",       // 프로필 캐릭터 ex) char_100
			"",            // 캐릭터 2,
			"",            // 캐릭터 3
			"charFace_"+11,   // 프로필 캐릭터 얼굴
			1,             // 음악 셋팅
			6,             // 배경 셋팅
			0,             // 결혼상태( 0 : 미혼 / 1: 기혼 / 2: 이혼 )
			3,             // 결혼잡은 횟수
			32,             // 결혼으로 잃은 금액
			0.6F,          // 변수1 ( 가격및 수수료 )
			new decimal( 1500000 ),   // 히든 변수 ( 가격및 수수료 )
			TextData[242], // 대사 1
			TextData[273], // 대사 2
			1,              // Npc 이벤트
			2               // 친절도
			);

		// npc_12 passes background 12, which npc_96 also passes further down, and TextData[274] as
		// its second dialogue, used by no other NPC here. Its marriage-loss figure of 35 is the
		// highest among all the NPCs, with 12 marriage attempts.
		npc_12.Input(
			TextData[243], // 이름
			TextData[244], // 이미지 1
			TextData[245], // 이미지 2
			TextData[246], // 이미지 3
			TextData[247], // 결혼배우자 이미지
			0,             // 지금까지 대에건 금액
			200,             // 도박으로 잃은 금액
			200,             // 구입 횟수
			400,             // 지급 금액
			600,             // 가격 Max
			"char_"+12,       // 프로필 캐릭터 ex) char_100
			"char_12_1",       // 프로필 캐릭터 ex) char_100
			"char_12_2",            // 캐릭터 2,
			"char_12_3",            // 캐릭터 3
			"charFace_"+12,   // 프로필 캐릭터 얼굴
			1,             // 음악 셋팅
			12,             // 배경 셋팅
			0,             // 결혼상태( 0 : 미혼 / 1: 기혼 / 2: 이혼 )
			12,             // 결혼잡은 횟수
			35,             // 결혼으로 잃은 금액
			0.8F,          // 변수1 ( 가격및 수수료 )
			new decimal( 5834000 ),   // 히든 변수 ( 가격및 수수료 )
			TextData[248], // 대사 1
			TextData[274], // 대사 2
			1,              // Npc 이벤트
			4               // 친절도
			);

		// npc_13 is the first NPC with float factor 1.0F, the value npc_23 to npc_31 and npc_96
		// also pass, as do the placeholders 99 and 98. Its second dialogue TextData[275] is shared
		// with npc_23, npc_96 and npc_28.
		npc_13.Input(
			TextData[249], // 이름
			TextData[250], // 이미지 1
			TextData[251], // 이미지 2
			TextData[252], // 이미지 3
			TextData[253], // 결혼배우자 이미지
			0,             // 지금까지 대에건 금액
			250,             // 도박으로 잃은 금액
			250,             // 구입 횟수
			500,             // 지급 금액
			750,             // 가격 Max
			"char_"+13,       // 프로필 캐릭터 ex) char_100
			"char_13_1",       // 프로필 캐릭터 ex) char_100
			"char_13_2",            // 캐릭터 2,
			"char_13_3",            // 캐릭터 3
			"charFace_"+13,   // 프로필 캐릭터 얼굴
			1,             // 음악 셋팅
			13,             // 배경 셋팅
			0,             // 결혼상태( 0 : 미혼 / 1: 기혼 / 2: 이혼 )
			4,             // 결혼잡은 횟수
			15,             // 결혼으로 잃은 금액
			1.0F,          // 변수1 ( 가격및 수수료 )
			new decimal( 7500000 ),   // 히든 변수 ( 가격및 수수료 )
			TextData[254], // 대사 1
			TextData[275], // 대사 2
			1,              // Npc 이벤트
			4               // 친절도
			);

		// npc_23 begins a group (23, 25, 27, 28, 29, 30, 31) in which every NPC passes background
		// number 22 and leaves the extra character sprites empty, except npc_30, which sets
		// char_30_1. npc_23 has one image, a gambling-loss figure of 600, no purchases and
		// kindness 1.
		npc_23.Input(
			TextData[255], // 이름
			TextData[256],            // 이미지 1
			"",            // 이미지 2
			"",            // 이미지 3
			"",            // 결혼배우자 이미지
			0,             // 지금까지 대에건 금액
			600,             // 도박으로 잃은 금액
			0,             // 구입 횟수
			0,             // 지급 금액
			0,             // 가격 Max
			"char_"+23,       // 프로필 캐릭터 ex) char_100
			"",       // 프로필 캐릭터 ex) char_100
			"",            // 캐릭터 2,
			"",            // 캐릭터 3
			"charFace_"+23,   // 프로필 캐릭터 얼굴
			1,             // 음악 셋팅
			22,             // 배경 셋팅
			0,             // 결혼상태( 0 : 미혼 / 1: 기혼 / 2: 이혼 )
			2,             // 결혼잡은 횟수
			15,             // 결혼으로 잃은 금액
			1.0F,          // 변수1 ( 가격및 수수료 )
			new decimal( 10000000 ),   // 히든 변수 ( 가격및 수수료 )
			TextData[257],  // 대사 1
			TextData[275],  // 대사 2
			1,              // Npc 이벤트
			1               // 친절도
			);

		// npc_25 passes 15 for both its marriage-attempt count and its marriage-loss figure. Its
		// hidden decimal, 3000000, is the same as npc_8's, and its gambling-loss figure is 500.
		npc_25.Input(
			TextData[258], // 이름
			TextData[259],            // 이미지 1
			"",            // 이미지 2
			"",            // 이미지 3
			"",            // 결혼배우자 이미지
			0,             // 지금까지 대에건 금액
			500,             // 도박으로 잃은 금액
			0,             // 구입 횟수
			0,             // 지급 금액
			0,             // 가격 Max
			"char_"+25,       // 프로필 캐릭터 ex) char_100
			"",       // 프로필 캐릭터 ex) char_100
			"",            // 캐릭터 2,
			"",            // 캐릭터 3
			"charFace_"+25,   // 프로필 캐릭터 얼굴
			1,             // 음악 셋팅
			22,             // 배경 셋팅
			0,             // 결혼상태( 0 : 미혼 / 1: 기혼 / 2: 이혼 )
			15,             // 결혼잡은 횟수
			15,             // 결혼으로 잃은 금액
			1.0F,          // 변수1 ( 가격및 수수료 )
			new decimal( 3000000 ),   // 히든 변수 ( 가격및 수수료 )
			TextData[260],  // 대사 1
			TextData[271],  // 대사 2
			1,              // Npc 이벤트
			1               // 친절도
			);

		// npc_27 has the highest marriage-attempt count of all NPCs, 40. Its gambling-loss figure
		// of 600 matches npc_23's, and its hidden decimal of 10000000 matches npc_5's and
		// npc_23's.
		npc_27.Input(
			TextData[261], // 이름
			TextData[262],            // 이미지 1
			"",            // 이미지 2
			"",            // 이미지 3
			"",            // 결혼배우자 이미지
			0,             // 지금까지 대에건 금액
			600,             // 도박으로 잃은 금액
			0,             // 구입 횟수
			0,             // 지급 금액
			0,             // 가격 Max
			"char_"+27,       // 프로필 캐릭터 ex) char_100
			"",       // 프로필 캐릭터 ex) char_100
			"",            // 캐릭터 2,
			"",            // 캐릭터 3
			"charFace_"+27,   // 프로필 캐릭터 얼굴
			1,             // 음악 셋팅
			22,             // 배경 셋팅
			0,             // 결혼상태( 0 : 미혼 / 1: 기혼 / 2: 이혼 )
			40,             // 결혼잡은 횟수
			17,             // 결혼으로 잃은 금액
			1.0F,          // 변수1 ( 가격및 수수료 )
			new decimal( 10000000 ),   // 히든 변수 ( 가격및 수수료 )
			TextData[263],  // 대사 1
			TextData[272],  // 대사 2
			1,              // Npc 이벤트
			1               // 친절도
			);

		// npc_96 is set up between npc_27 and npc_28 even though its index is larger, and the
		// restore block below reads it in that same position. It passes background 12, as npc_12
		// does, has the full four images and three extra sprites, a hidden decimal of 20000000 and
		// kindness 4.
		npc_96.Input(
			TextData[264], // 이름
			TextData[265], // 이미지 1
			TextData[266], // 이미지 2
			TextData[267], // 이미지 3
			TextData[268], // 결혼배우자 이미지
			0,             // 지금까지 대에건 금액
			500,             // 도박으로 잃은 금액
			500,             // 구입 횟수
			400,             // 지급 금액
			300,             // 가격 Max
			"char_"+96,       // 프로필 캐릭터 ex) char_100
			"char_96_1",       // 프로필 캐릭터 ex) char_100
			"char_96_2",            // 캐릭터 2,
			"char_96_3",            // 캐릭터 3
			"charFace_"+96,   // 프로필 캐릭터 얼굴
			1,             // 음악 셋팅
			12,             // 배경 셋팅
			0,             // 결혼상태( 0 : 미혼 / 1: 기혼 / 2: 이혼 )
			7,             // 결혼잡은 횟수
			15,             // 결혼으로 잃은 금액
			1.0F,          // 변수1 ( 가격및 수수료 )
			new decimal( 20000000 ),   // 히든 변수 ( 가격및 수수료 )
			TextData[269], // 대사 1
			TextData[275], // 대사 2
			1,              // Npc 이벤트
			4               // 친절도
			);
		
		// npc_28 takes its name, image and first dialogue from a later text range, TextData[4321]
		// to [4323], not from the 200s used above. Its hidden decimal, 450000000, is the largest
		// of all NPCs. Its gambling-loss figure is 800 and it has no purchases.
		npc_28.Input(
		    TextData[4321], // 이름
		    TextData[4322], // 이미지 1
		    "",            // 이미지 2
		    "",            // 이미지 3
		    "",            // 결혼배우자 이미지
		    0,             // 지금까지 대에건 금액
		    800,             // 도박으로 잃은 금액
		    0,             // 구입 횟수
		    0,             // 지급 금액
		    0,             // 가격 Max
		    "char_"+28,       // 프로필 캐릭터 ex) char_100
		    "",       // 프로필 캐릭터 ex) char_100
		    "",            // 캐릭터 2,
		    "",            // 캐릭터 3
		    "charFace_"+28,   // 프로필 캐릭터 얼굴
		    1,             // 음악 셋팅
		    22,             // 배경 셋팅
		    0,             // 결혼상태( 0 : 미혼 / 1: 기혼 / 2: 이혼 )
		    30,             // 결혼잡은 횟수
		    15,             // 결혼으로 잃은 금액
		    1.0F,          // 변수1 ( 가격및 수수료 )
		    new decimal( 450000000 ),   // 히든 변수 ( 가격및 수수료 )
		    TextData[4323],  // 대사 1
		    TextData[275],  // 대사 2
		    1,              // Npc 이벤트
		    1               // 친절도
		    );

		// npc_29's texts come from TextData[4952], [5032] and [5031]; the image entry has a higher
		// index than the dialogue entry, so the three are not consecutive. Its gambling-loss
		// figure of 800 matches npc_28's, and its hidden decimal is 17500000.
		npc_29.Input(
		    TextData[4952], // 이름
		    TextData[5032], // 이미지 1
		    "",            // 이미지 2
		    "",            // 이미지 3
		    "",            // 결혼배우자 이미지
		    0,             // 지금까지 대에건 금액
		    800,             // 도박으로 잃은 금액
		    0,             // 구입 횟수
		    0,             // 지급 금액
		    0,             // 가격 Max
		    "char_"+29,       // 프로필 캐릭터 ex) char_100
		    "",       // 프로필 캐릭터 ex) char_100
		    "",            // 캐릭터 2,
		    "",            // 캐릭터 3
		    "charFace_"+29,   // 프로필 캐릭터 얼굴
		    1,             // 음악 셋팅
		    22,             // 배경 셋팅
		    0,             // 결혼상태( 0 : 미혼 / 1: 기혼 / 2: 이혼 )
		    20,             // 결혼잡은 횟수
		    17,             // 결혼으로 잃은 금액
		    1.0F,          // 변수1 ( 가격및 수수료 )
		    new decimal( 17500000 ),   // 히든 변수 ( 가격및 수수료 )
		    TextData[5031],  // 대사 1
		    TextData[272],  // 대사 2
		    1,              // Npc 이벤트
		    1               // 친절도
		    );

		// npc_30 uses consecutive entries TextData[5175] to [5178] for name, two images and
		// dialogue. Together with npc_31 it has the largest gambling-loss figure, 1200, and it
		// also passes a purchase count of 800, the extra sprite char_30_1 and kindness 2.
		npc_30.Input(
		    TextData[5175], // 이름
		    TextData[5176], // 이미지 1
		    TextData[5177],            // 이미지 2
		    "",            // 이미지 3
		    "",            // 결혼배우자 이미지
		    0,             // 지금까지 대에건 금액
		    1200,             // 도박으로 잃은 금액
		    800,             // 구입 횟수
		    0,             // 지급 금액
		    0,             // 가격 Max
		    "char_"+30,       // 프로필 캐릭터 ex) char_100
		    "char_30_1",       // 프로필 캐릭터 ex) char_100
		    "",            // 캐릭터 2,
		    "",            // 캐릭터 3
		    "charFace_"+30,   // 프로필 캐릭터 얼굴
		    1,             // 음악 셋팅
		    22,             // 배경 셋팅
		    0,             // 결혼상태( 0 : 미혼 / 1: 기혼 / 2: 이혼 )
		    15,             // 결혼잡은 횟수
		    16,             // 결혼으로 잃은 금액
		    1.0F,          // 변수1 ( 가격및 수수료 )
		    new decimal( 100000000 ),   // 히든 변수 ( 가격및 수수료 )
		    TextData[5178],  // 대사 1
		    TextData[272],  // 대사 2
		    1,              // Npc 이벤트
		    2               // 친절도
		    );

		// npc_31 is the last NPC built. Its gambling-loss figure of 1200 matches npc_30's, but it
		// has no purchases, one image and a hidden decimal of 5000000.
		npc_31.Input(
		    TextData[5419], // 이름
		    TextData[5420],            // 이미지 1
		    "",            // 이미지 2
		    "",            // 이미지 3
		    "",            // 결혼배우자 이미지
		    0,             // 지금까지 대에건 금액
		    1200,             // 도박으로 잃은 금액
		    0,             // 구입 횟수
		    0,             // 지급 금액
		    0,             // 가격 Max
		    "char_"+31,       // 프로필 캐릭터 ex) char_100
		    "",       // 프로필 캐릭터 ex) char_100
		    "",            // 캐릭터 2,
		    "",            // 캐릭터 3
		    "charFace_"+31,   // 프로필 캐릭터 얼굴
		    1,             // 음악 셋팅
		    22,             // 배경 셋팅
		    0,             // 결혼상태( 0 : 미혼 / 1: 기혼 / 2: 이혼 )
		    25,             // 결혼잡은 횟수
		    17,             // 결혼으로 잃은 금액
		    1.0F,          // 변수1 ( 가격및 수수료 )
		    new decimal( 5000000 ),   // 히든 변수 ( 가격및 수수료 )
		    TextData[5421],  // 대사 1
		    TextData[272],  // 대사 2
		    1,              // Npc 이벤트
		    1               // 친절도
		    );

		// 리셋 안할시 로드
		if ( gamedata.ResetSecre == 1 ){

			// This block runs only when ResetSecre is 1; for any other value the NPCs keep what
			// their Input calls set. PlayerPrefs.GetInt returns 0 for a key that was never saved,
			// so a missing key sets the field to 0 rather than leaving it as it was, unlike the
			// company restore below, which lifts 0 back to 1. The player's own event step is read
			// first, under "UserEventStep".
			gamedata.eventStep = PlayerPrefs.GetInt("UserEventStep");

			// The placeholder npc_99 gets back only its event step, read under "NpcEventStep_99";
			// npc_98 is not read in this block and keeps its Input values.
			npc_99.eventStep = PlayerPrefs.GetInt("NpcEventStep_"+99);

			// Each named NPC is restored from three keys built by appending its index, so index 1
			// gives "NpcEventStep_1", "NpcFeeling_1" and "NpcRepresent_1". If values were saved
			// under a different suffix, these reads find nothing and yield 0.
			npc_1.eventStep = PlayerPrefs.GetInt("NpcEventStep_"+1);
			// Values read here replace the fields directly with no range check, so whatever
			// integer was stored comes back unchanged.
			npc_1.feeling = PlayerPrefs.GetInt("NpcFeeling_"+1);
			npc_1.representNum = PlayerPrefs.GetInt("NpcRepresent_"+1);

			// npc_2 follows the same three-key pattern. Nothing loops over the NPCs, so adding one
			// means adding both an Input call above and a trio of reads here.
			npc_2.eventStep = PlayerPrefs.GetInt("NpcEventStep_"+2);
			npc_2.feeling = PlayerPrefs.GetInt("NpcFeeling_"+2);
			npc_2.representNum = PlayerPrefs.GetInt("NpcRepresent_"+2);

			npc_3.eventStep = PlayerPrefs.GetInt("NpcEventStep_"+3);
			npc_3.feeling = PlayerPrefs.GetInt("NpcFeeling_"+3);
			npc_3.representNum = PlayerPrefs.GetInt("NpcRepresent_"+3);

			npc_4.eventStep = PlayerPrefs.GetInt("NpcEventStep_"+4);
			npc_4.feeling = PlayerPrefs.GetInt("NpcFeeling_"+4);
			npc_4.representNum = PlayerPrefs.GetInt("NpcRepresent_"+4);

			npc_5.eventStep = PlayerPrefs.GetInt("NpcEventStep_"+5);
			npc_5.feeling = PlayerPrefs.GetInt("NpcFeeling_"+5);
			npc_5.representNum = PlayerPrefs.GetInt("NpcRepresent_"+5);

			npc_8.eventStep = PlayerPrefs.GetInt("NpcEventStep_"+8);
			npc_8.feeling = PlayerPrefs.GetInt("NpcFeeling_"+8);
			npc_8.representNum = PlayerPrefs.GetInt("NpcRepresent_"+8);

			npc_9.eventStep = PlayerPrefs.GetInt("NpcEventStep_"+9);
			npc_9.feeling = PlayerPrefs.GetInt("NpcFeeling_"+9);
			npc_9.representNum = PlayerPrefs.GetInt("NpcRepresent_"+9);

			// The keys use the NPC's own index, 11 here, not its place in this list, so the gaps
			// at 6, 7 and 10 have no effect on these reads.
			npc_11.eventStep = PlayerPrefs.GetInt("NpcEventStep_"+11);
			npc_11.feeling = PlayerPrefs.GetInt("NpcFeeling_"+11);
			npc_11.representNum = PlayerPrefs.GetInt("NpcRepresent_"+11);

			npc_12.eventStep = PlayerPrefs.GetInt("NpcEventStep_"+12);
			npc_12.feeling = PlayerPrefs.GetInt("NpcFeeling_"+12);
			npc_12.representNum = PlayerPrefs.GetInt("NpcRepresent_"+12);

			npc_13.eventStep = PlayerPrefs.GetInt("NpcEventStep_"+13);
			npc_13.feeling = PlayerPrefs.GetInt("NpcFeeling_"+13);
			npc_13.representNum = PlayerPrefs.GetInt("NpcRepresent_"+13);

			// From npc_23 the indexes jump (23, 25, 27). Each read stands alone, so a missing
			// saved value for one NPC changes nothing for the others.
			npc_23.eventStep = PlayerPrefs.GetInt("NpcEventStep_"+23);
			npc_23.feeling = PlayerPrefs.GetInt("NpcFeeling_"+23);
			npc_23.representNum = PlayerPrefs.GetInt("NpcRepresent_"+23);

			npc_25.eventStep = PlayerPrefs.GetInt("NpcEventStep_"+25);
			npc_25.feeling = PlayerPrefs.GetInt("NpcFeeling_"+25);
			npc_25.representNum = PlayerPrefs.GetInt("NpcRepresent_"+25);

			npc_27.eventStep = PlayerPrefs.GetInt("NpcEventStep_"+27);
			npc_27.feeling = PlayerPrefs.GetInt("NpcFeeling_"+27);
			npc_27.representNum = PlayerPrefs.GetInt("NpcRepresent_"+27);

			// npc_96 is read between npc_27 and npc_28, the same order as the Input calls; the
			// order does not change the results, since each read writes only its own NPC's fields.
			npc_96.eventStep = PlayerPrefs.GetInt("NpcEventStep_"+96);
			npc_96.feeling = PlayerPrefs.GetInt("NpcFeeling_"+96);
			npc_96.representNum = PlayerPrefs.GetInt("NpcRepresent_"+96);
			
			npc_28.eventStep = PlayerPrefs.GetInt("NpcEventStep_"+28);
			npc_28.feeling = PlayerPrefs.GetInt("NpcFeeling_"+28);
			npc_28.representNum = PlayerPrefs.GetInt("NpcRepresent_"+28);
			
			npc_29.eventStep = PlayerPrefs.GetInt("NpcEventStep_"+29);
			npc_29.feeling = PlayerPrefs.GetInt("NpcFeeling_"+29);
			npc_29.representNum = PlayerPrefs.GetInt("NpcRepresent_"+29);
			
			npc_30.eventStep = PlayerPrefs.GetInt("NpcEventStep_"+30);
			npc_30.feeling = PlayerPrefs.GetInt("NpcFeeling_"+30);
			npc_30.representNum = PlayerPrefs.GetInt("NpcRepresent_"+30);
			
			// npc_31's reads end the NPC restore. After this block SecretaryIconInit, Manager_Set
			// and HouseMax_Sum run with any restored NPC values already in place, and before any
			// house entry below is created.
			npc_31.eventStep = PlayerPrefs.GetInt("NpcEventStep_"+31);
			npc_31.feeling = PlayerPrefs.GetInt("NpcFeeling_"+31);
			npc_31.representNum = PlayerPrefs.GetInt("NpcRepresent_"+31);
		}

		//----------------------------------------Npc Init

		// -- 비서 아이콘 셋팅
		SecretaryIconInit();

		// 최대 갯수 합산
		Manager_Set();

		// 부동산 MAX 개수 합산
		HouseMax_Sum();

		//----------------------------------------House Init
		house[1] = new House( 1, // 매물 번호
		                TextData[69], // 집이름
						0, // 집 주인번호
		                30000000.0m, // 집 가격
		                18000000.0m, // 집 월세
						200000.0m, // 투자금
						10f, // 투자금 지급율 (초단위)
						1, // 집 등급
		                "houseImage_1_1", // 집 이미지
						"houseThumbImage_1_1", // 집 섬네일 이미지
						new decimal(0), // 투자 수익금
		                TextData[91] ); // 집 가격표시 이름
		// Every later house line uses the same positional order as house[1] above. Rent is 60% of
		// price for houses 1 to 9; here 68,000,000 × 0.6 = 40,800,000.
		house[2] = new House( 2, TextData[70], 0, 68000000.0m, 40800000.0m, 400000.0m, 20f, 1, "houseImage_2_1", "houseThumbImage_2_1", new decimal(0), TextData[92] );
		// House 3: 130,000,000 × 0.6 = 78,000,000. The investment pay interval grows by 10 per
		// house through house 6 (10, 20, ..., 60), then by larger steps up to 3000 for house 22.
		house[3] = new House( 3, TextData[71], 0, 130000000.0m, 78000000.0m, 680000.0m, 30f, 1, "houseImage_3_1", "houseThumbImage_3_1", new decimal(0), TextData[93] );
		house[4] = new House( 4, TextData[72], 0, 190000000.0m, 114000000.0m, 900000.0m, 40f, 1, "houseImage_4_1", "houseThumbImage_4_1", new decimal(0), TextData[94] );
		house[5] = new House( 5, TextData[73], 0, 280000000.0m, 168000000.0m, 1250000.0m, 50f, 1, "houseImage_5_1", "houseThumbImage_5_1", new decimal(0), TextData[95] );
		house[6] = new House( 6, TextData[74], 0, 350000000.0m, 210000000.0m, 1520000.0m, 60f, 1, "houseImage_6_1", "houseThumbImage_6_1", new decimal(0), TextData[96] );
		// House 7 is the first of grade 2, which covers houses 7 to 12; houses 1 to 6 are grade 1
		// and houses 13 to 22 are grade 3.
		house[7] = new House( 7, TextData[75], 0, 520000000.0m, 312000000.0m, 2100000.0m, 80f, 2, "houseImage_7_1", "houseThumbImage_7_1", new decimal(0), TextData[97] );
		house[8] = new House( 8, TextData[76], 0, 870000000.0m, 522000000.0m, 3200000.0m, 100f, 2, "houseImage_8_1", "houseThumbImage_8_1", new decimal(0), TextData[98] );
		house[9] = new House( 9, TextData[77], 0, 1370000000.0m, 822000000.0m, 4900000.0m, 120f, 2, "houseImage_9_1", "houseThumbImage_9_1", new decimal(0), TextData[99] );
		// From house 10 the rent ratio drops to 50%: 1,800,000,000 × 0.5 = 900,000,000. House 11
		// also uses 50%.
		house[10] = new House( 10, TextData[78], 0, 1800000000.0m, 900000000.0m, 6000000.0m, 150f, 2, "houseImage_10_1", "houseThumbImage_10_1", new decimal(0), TextData[100] );
		house[11] = new House( 11, TextData[79], 0, 2500000000.0m, 1250000000.0m, 8800000.0m, 180f, 2, "houseImage_11_1", "houseThumbImage_11_1", new decimal(0), TextData[101] );
		// House 12 uses 40%: 3,500,000,000 × 0.4 = 1,400,000,000.
		house[12] = new House( 12, TextData[80], 0, 3500000000.0m, 1400000000.0m, 11000000.0m, 200f, 2, "houseImage_12_1", "houseThumbImage_12_1", new decimal(0), TextData[102] );
		// Houses 13 to 17 use 30%, e.g. 4,500,000,000 × 0.3 = 1,350,000,000, so house 13's rent is
		// lower than house 12's even though its price is higher.
		house[13] = new House( 13, TextData[81], 0, 4500000000.0m, 1350000000.0m, 14000000.0m, 250f, 3, "houseImage_13_1", "houseThumbImage_13_1", new decimal(0), TextData[103] );
		house[14] = new House( 14, TextData[82], 0, 7000000000.0m, 2100000000.0m, 20000000.0m, 300f, 3, "houseImage_14_1", "houseThumbImage_14_1", new decimal(0), TextData[104] );
		house[15] = new House( 15, TextData[83], 0, 17500000000.0m, 5250000000.0m, 49000000.0m, 450f, 3, "houseImage_15_1", "houseThumbImage_15_1", new decimal(0), TextData[105] );
		house[16] = new House( 16, TextData[84], 0, 39000000000.0m, 11700000000.0m, 105000000.0m, 600f, 3, "houseImage_16_1", "houseThumbImage_16_1", new decimal(0), TextData[106] );
		house[17] = new House( 17, TextData[85], 0, 73000000000.0m, 21900000000.0m, 180000000.0m, 800f, 3, "houseImage_17_1", "houseThumbImage_17_1", new decimal(0), TextData[107] );
		// House 18 uses 20%: 370,000,000,000 × 0.2 = 74,000,000,000.
		house[18] = new House( 18, TextData[86], 0, 370000000000.0m, 74000000000.0m, 880000000.0m, 1000f, 3, "houseImage_18_1", "houseThumbImage_18_1", new decimal(0), TextData[108] );
		// Houses 19 to 22 use 10%: 1,200,000,000,000 × 0.1 = 120,000,000,000.
		house[19] = new House( 19, TextData[87], 0, 1200000000000.0m, 120000000000.0m, 2500000000.0m, 1300f, 3, "houseImage_19_1", "houseThumbImage_19_1", new decimal(0), TextData[109] );
		house[20] = new House( 20, TextData[88], 0, 3500000000000.0m, 350000000000.0m, 6200000000.0m, 1700f, 3, "houseImage_20_1", "houseThumbImage_20_1", new decimal(0), TextData[110] );
		house[21] = new House( 21, TextData[89], 0, 10000000000000.0m, 1000000000000.0m, 15000000000.0m, 2200f, 3, "houseImage_21_1", "houseThumbImage_21_1", new decimal(0), TextData[111] );
		// House 22 is the last entry set. The loop below reads house[i] for every i up to
		// HouseMax, so HouseMax must not exceed 22 unless more entries are added here. The
		// m-suffixed literals keep these large amounts exact as decimals.
		house[22] = new House( 22, TextData[90], 0, 24000000000000.0m, 2400000000000.0m, 31000000000.0m, 3000f, 3, "houseImage_22_1", "houseThumbImage_22_1", new decimal(0), TextData[112] );
		
		// The loop starts at 1 because this method never fills index 0 of the tables. Each pass
		// creates a shop row and a loan payback row for the same house.
		for (int i = 1; i <= HouseMax; i++)
		{
			// The template is cloned while still active, so each clone starts active; the template
			// is switched off only after the loop. Setting transform.parent keeps the world scale,
			// so the local scale is forced back to 1 under the grid.
			HouseListObj[i] = (GameObject)GameObject.Instantiate(HouseListBox, transform.position, Quaternion.identity);
			HouseListObj[i].transform.parent = HouseListGrid;
			HouseListObj[i].transform.localScale = new Vector3(1f, 1f, 1f);
			// Naming the clone with its index, e.g. "7" for house 7, lets a row be matched back to
			// house[i] by its GameObject name.
			HouseListObj[i].name = i.ToString();
			// FindChild looks up a direct child by name; if a child in the template is renamed it
			// returns null, and the chained GetComponent call throws, ending DataInit at this
			// point.
			HouseListObj[i].transform.FindChild("HouseName_Label").GetComponent<UILabel>().text = house[i].Name;
			HouseListObj[i].transform.FindChild("House_Image").GetComponent<UISprite>().spriteName = house[i].HouseTumbImage;
			// The "" + prefix makes each TextData entry a string, and a null entry becomes an
			// empty string instead of an error. For house 3 the label reads 3, a space, then the
			// unit text TextData[11].
			HouseListObj[i].transform.FindChild("HouseNum_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", house[i].Num, "" + TextData[11]);
			// Price and rent labels share one layout: caption, two spaces, currency text
			// TextData[4], a space, then moneyPrintString of the amount. moneyPrintString formats
			// every money label in this method.
			HouseListObj[i].transform.FindChild("HousePrice_Label").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}", "" + TextData[12], "" + TextData[4],moneyPrintString(house[i].Price));
			HouseListObj[i].transform.FindChild("HouseRentPrice_Label").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}", "" + TextData[13], "" + TextData[4],moneyPrintString(house[i].RentPrice));
			
			// A second row per house goes into the loan payback panel, cloned from a different
			// template but named by index in the same way.
			PayBackListObj[i] = (GameObject)GameObject.Instantiate(LoanPayBakc_ListBox, transform.position, Quaternion.identity);
			// The parent is found by the path HouseList then drag under LoanPayBack_Panel on every
			// pass; both children must exist or this line throws.
			PayBackListObj[i].transform.parent = LoanPayBack_Panel.transform.FindChild("HouseList").FindChild("drag");
			PayBackListObj[i].transform.localScale = new Vector3(1f, 1f, 1f);
			PayBackListObj[i].name = i.ToString();
			// The payback row repeats the house name, and its thumbnail sits one level deeper, on
			// House then HouseImage.
			PayBackListObj[i].transform.FindChild("HouseName_Label").GetComponent<UILabel>().text = house[i].Name;
			PayBackListObj[i].transform.FindChild("House").FindChild("HouseImage").GetComponent<UISprite>().spriteName = house[i].HouseTumbImage;
		}

		// Templates are hidden only now, after every clone exists, so the clones stay active while
		// the originals stop showing.
		LoanPayBakc_ListBox.SetActive(false);
		// Reposition lays out the grid's children once, after all house rows are attached to it.
		HouseListGrid.GetComponent<UIGrid>().Reposition();
		HouseListBox.SetActive(false);
		
		//----------------------------------------House Init

		//----------------------------------------Company Init
		
		Work_Progress.value = 0.0f;
		// 0.03333f is just under 1/30: thirty additions of it give about 0.9999. Work_Progress is
		// cleared just above, so the bar starts empty.
		DayProgress = 0.03333f;
		
		// Companies 1 to 16 pass their two amounts as double literals cast to decimal; these
		// literals have only a few significant digits, so the cast keeps them exact. The fourth
		// argument starts at 15 and rises by 3 per company.
		company[1] = new Company( 1, TextData[313], 0, 15, (decimal)12000000000000.0, (decimal)10500000000.0, "CompanyImage_01_1", "CompanyThumbImage_01_1", TextData[337] );
		company[2] = new Company( 2, TextData[314], 0, 18, (decimal)64000000000000.0, (decimal)56000000000.0, "CompanyImage_02_1", "CompanyThumbImage_02_1", TextData[338] );
		company[3] = new Company( 3, TextData[315], 0, 21, (decimal)136000000000000.0, (decimal)120000000000.0, "CompanyImage_03_1", "CompanyThumbImage_03_1", TextData[339] );
		company[4] = new Company( 4, TextData[316], 0, 24, (decimal)272000000000000.0, (decimal)240000000000.0, "CompanyImage_04_1", "CompanyThumbImage_04_1", TextData[340] );
		company[5] = new Company( 5, TextData[317], 0, 27, (decimal)640000000000000.0, (decimal)550000000000.0, "CompanyImage_05_1", "CompanyThumbImage_05_1", TextData[341] );
		company[6] = new Company( 6, TextData[318], 0, 30, (decimal)1680000000000000.0, (decimal)1400000000000.0, "CompanyImage_06_1", "CompanyThumbImage_06_1", TextData[342] );
		company[7] = new Company( 7, TextData[319], 0, 33, (decimal)4240000000000000.0, (decimal)3400000000000.0, "CompanyImage_07_1", "CompanyThumbImage_07_1", TextData[343] );
		company[8] = new Company( 8, TextData[320], 0, 36, (decimal)6960000000000000.0, (decimal)5400000000000.0, "CompanyImage_08_1", "CompanyThumbImage_08_1", TextData[344] );
		company[9] = new Company( 9, TextData[321], 0, 39, (decimal)12800000000000000.0, (decimal)9600000000000.0, "CompanyImage_09_1", "CompanyThumbImage_09_1", TextData[345] );
		// Company 10's fourth argument is 42, which is 15 + 3 × 9.
		company[10] = new Company( 10, TextData[322], 0, 42, (decimal)28000000000000000.0, (decimal)20000000000000.0, "CompanyImage_10_1", "CompanyThumbImage_10_1", TextData[346] );
		company[11] = new Company( 11, TextData[323], 0, 45, (decimal)88000000000000000.0, (decimal)61000000000000.0, "CompanyImage_11_1", "CompanyThumbImage_11_1", TextData[347] );
		company[12] = new Company( 12, TextData[324], 0, 48, (decimal)184000000000000000.0, (decimal)124000000000000.0, "CompanyImage_12_1", "CompanyThumbImage_12_1", TextData[348] );
		company[13] = new Company( 13, TextData[325], 0, 51, (decimal)376000000000000000.0, (decimal)250000000000000.0, "CompanyImage_13_1", "CompanyThumbImage_13_1", TextData[349] );
		company[14] = new Company( 14, TextData[326], 0, 54, (decimal)560000000000000000.0, (decimal)350000000000000.0, "CompanyImage_14_1", "CompanyThumbImage_14_1", TextData[350] );
		company[15] = new Company( 15, TextData[327], 0, 57, (decimal)960000000000000000.0, (decimal)570000000000000.0, "CompanyImage_15_1", "CompanyThumbImage_15_1", TextData[351] );
		company[16] = new Company( 16, TextData[328], 0, 60, (decimal)2240000000000000000.0, (decimal)830000000000000.0, "CompanyImage_16_1", "CompanyThumbImage_16_1", TextData[352] );
		// Companies 17 and 18 write the first amount as an m-suffixed decimal literal, which skips
		// the double step entirely.
		company[17] = new Company( 17, TextData[329], 0, 63, 4560000000000000000m, (decimal)1630000000000000.0, "CompanyImage_17_1", "CompanyThumbImage_17_1", TextData[353] );
		company[18] = new Company( 18, TextData[330], 0, 66, 6800000000000000000m, (decimal)2700000000000000.0, "CompanyImage_18_1", "CompanyThumbImage_18_1", TextData[354] );
		// From company 19 the first amount uses the decimal(lo, mid, hi, isNegative, scale)
		// constructor: three 32-bit words with scale 0 and a positive sign, so the value is a
		// whole number. A negative int argument only sets the top bit of its word; it does not
		// make the amount negative.
		company[19] = new Company( 19, TextData[331], 0, 69, new decimal(166461440,-1361301186,0,false,0), 2800000000000000m, "CompanyImage_19_1", "CompanyThumbImage_19_1", TextData[355] );
		company[20] = new Company( 20, TextData[332], 0, 72, new decimal(-1318060032,-580560451,1,false,0), 4900000000000000m, "CompanyImage_20_1", "CompanyThumbImage_20_1", TextData[356] );
		company[21] = new Company( 21, TextData[333], 0, 75, new decimal(1992294400,1621963370,5,false,0), 8600000000000000m, "CompanyImage_21_1", "CompanyThumbImage_21_1", TextData[357] );
		company[22] = new Company( 22, TextData[334], 0, 78, new decimal(1033895936,-64054899,22,false,0), 18600000000000000m, "CompanyImage_22_1", "CompanyThumbImage_22_1", TextData[358] );
		company[23] = new Company( 23, TextData[335], 0, 81, new decimal(-188219392,1873693055,76,false,0), 24300000000000000m, "CompanyImage_23_1", "CompanyThumbImage_23_1", TextData[359] );
		// Company 24 is the last entry, with the fourth argument at 84 (15 + 3 × 23). The loop
		// below runs to CompanyMax, which must not exceed 24.
		company[24] = new Company( 24, TextData[336], 0, 84, new decimal(1241513984,1074711094,312,false,0), 27600000000000000m, "CompanyImage_24_1", "CompanyThumbImage_24_1", TextData[360] );
		
		// Each company row is cloned from CompanyListBox, parented under CompanyGrid inside
		// CompanyTab_Panel, and filled from company[i].
		for (int i = 1; i <= CompanyMax; i++)
		{
			CompanyListObj[i] = (GameObject)GameObject.Instantiate(CompanyListBox, transform.position, Quaternion.identity);
			CompanyListObj[i].transform.parent = CompanyTab_Panel.transform.FindChild("CompanyGrid").transform;
			CompanyListObj[i].transform.localScale = new Vector3(1f, 1f, 1f);	
			// The ID label holds the index as text, e.g. "5" for company 5. Unlike the house rows,
			// the GameObject name is not set here.
			CompanyListObj[i].transform.FindChild("CompanyID_Label").GetComponent<UILabel>().text = i.ToString();
			CompanyListObj[i].transform.FindChild("CompanyName_Label").GetComponent<UILabel>().text = company[i].Name;
			// The total price label is caption TextData[361], the currency text TextData[4], then
			// the formatted TotalPrice.
			CompanyListObj[i].transform.FindChild("TotalPrice_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", ""+TextData[361], ""+TextData[4],moneyPrintString(company[i].TotalPrice));
			// The monthly profit label shows MonthProfitPrice halved, so a stored 10,000 displays
			// as 5,000; the stored value itself is not changed.
			CompanyListObj[i].transform.FindChild("MonthProfit_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", ""+TextData[363], ""+TextData[4],moneyPrintString( company[i].MonthProfitPrice / 2 ));
			// The guide label is caption TextData[364], a space, then MAPer in brackets with a
			// percent sign, so 40 gives "(40%)".
			CompanyListObj[i].transform.FindChild("MA").FindChild("MAGuide_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}{3}", ""+TextData[364], "(", company[i].MAPer, "%)");
			CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Btn").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", ""+TextData[4],moneyPrintString(company[i].MAPrice));
			// The upgrade button text is "Lv." directly followed by InvestLevel, then a space and
			// TextData[362], e.g. "Lv.3" followed by that text.
			CompanyListObj[i].transform.FindChild("MA").FindChild("Upgrade_Btn").FindChild("MA_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2}", "Lv.", company[i].InvestLevel, ""+TextData[362]);
			// The upgrade price label is the currency text followed by the formatted InvestPrice.
			CompanyListObj[i].transform.FindChild("MA").FindChild("Upgrade_Btn").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", ""+TextData[4],moneyPrintString(company[i].InvestPrice));
			// MAPer is treated as a percentage: multiplying by 0.01f maps 0–100 onto the slider's
			// 0–1 range, so 50 gives 0.5.
			CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value = company[i].MAPer * 0.01f;
			CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Progress").FindChild("MAPer_Label").GetComponent<UILabel>().text = company[i].MAPer + "%";
			CompanyListObj[i].transform.FindChild("Company_Btn").FindChild("Company_Image").GetComponent<UISprite>().spriteName = company[i].CompanyThumbImage;
			// The logo child named "CompanyLogo_Label_" plus i is switched on, but its parent
			// CompanyLogo is hidden a few lines below, so it only shows once that parent is
			// enabled again. The template needs one such child for each company index.
			CompanyListObj[i].transform.FindChild("CompanyLogo").FindChild("CompanyLogo_Label_"+i).gameObject.SetActive(true);
			// These five parts are hidden, so every new row starts with its background, button,
			// logo, MA panel and line image switched off.
			CompanyListObj[i].transform.FindChild("Company_BG").gameObject.SetActive(false);
			CompanyListObj[i].transform.FindChild("Company_Btn").gameObject.SetActive(false);
			CompanyListObj[i].transform.FindChild("CompanyLogo").gameObject.SetActive(false);
			CompanyListObj[i].transform.FindChild("MA").gameObject.SetActive(false);
			CompanyListObj[i].transform.FindChild("LineImage").gameObject.SetActive(false);
			// Only the first company's lock gets TextData[62]; every other row gets TextData[365].
			if(i == 1){
				CompanyListObj[i].transform.FindChild("CompanyLock").FindChild("GuideLabel").GetComponent<UILabel>().text = string.Format("{0}",""+TextData[62]);
			}else{
				
				CompanyListObj[i].transform.FindChild("CompanyLock").FindChild("GuideLabel").GetComponent<UILabel>().text = string.Format("{0}",""+TextData[365]);
			}
		}
		
		// 리셋 안할시 로드
		if ( gamedata.ResetSecre == 1 ){
			// Saved company event steps are read only when ResetSecre is 1, under keys such as
			// "companyEventStep_3" for company 3. The bound CompanyMax+1 with < covers the same 1
			// to CompanyMax range as the loop above.
			for(int i = 1; i < CompanyMax+1; i++)
			{
				company[i].eventStep = PlayerPrefs.GetInt("companyEventStep_" + i);
				
				// A missing key reads as 0 and is lifted to 1, so after this block each company's
				// step is at least 1 unless a negative value was saved.
				if(company[i].eventStep == 0){
					company[i].eventStep = 1;
				}
				
			}
		}

		//----------------------------------------Company Init

		//----------------------------------------Country Init
		
		country[1] = new Country( 1,  1, TextData[370], "Territory_Mongolia", "Flag_Mongolia", 60, 72, 0, 0, (decimal)878000000000000.0);
		// Country arguments are: index, area, name, territory sprite, flag sprite, two integers,
		// two zeros and a decimal amount. The first integer rises by 20 per country (60 to 2040),
		// and the second is 1.2 times it in each row: 80 × 1.2 = 96.
		country[2] = new Country( 2,  1, TextData[371], "Territory_NorthKorea", "Flag_NorthKorea", 80, 96, 0, 0, (decimal)943000000000000.0);
		country[3] = new Country( 3,  1, TextData[372], "Territory_PapuaNewGuine", "Flag_PapuaNewGuinea", 100, 120, 0, 0, (decimal)1167000000000000.0);
		country[4] = new Country( 4,  1, TextData[373], "Territory_Uganda", "Flag_Uganda", 120, 144, 0, 0, (decimal)1903000000000000.0);
		country[5] = new Country( 5,  1, TextData[374], "Territory_Paraguay", "Flag_Paraguay", 140, 168, 0, 0, (decimal)2045000000000000.0);
		country[6] = new Country( 6,  1, TextData[375], "Territory_ElSalvador", "Flag_ElSalvador", 160, 192, 0, 0, (decimal)2083000000000000.0);
		country[7] = new Country( 7,  1, TextData[376], "Territory_Latvia", "Flag_Latvia", 180, 216, 0, 0, (decimal)2149000000000000.0);
		country[8] = new Country( 8,  1, TextData[377], "Territory_Bahrain", "Flag_Bahrain", 200, 240, 0, 0, (decimal)2296000000000000.0);
		country[9] = new Country( 9,  1, TextData[378], "Territory_Cameroon", "Flag_Cameroon", 220, 264, 0, 0, (decimal)2312000000000000.0);
		country[10] = new Country( 10, 1, TextData[379], "Territory_Bolivia", "Flag_Bolivia", 240, 288, 0, 0, (decimal)2590000000000000.0);
		country[11] = new Country( 11, 1, TextData[380], "Territory_IvoryCoast", "Flag_IvoryCoast", 260, 312, 0, 0, (decimal)2910000000000000.0 );
		country[12] = new Country( 12, 1, TextData[381], "Territory_Azerbaijan", "Flag_Azerbaijan", 280, 336, 0, 0, (decimal)2946000000000000.0 );
		country[13] = new Country( 13, 1, TextData[382], "Territory_Turkmenistan", "Flag_Turkmenistan", 300, 360, 0, 0, (decimal)2970000000000000.0  );
		country[14] = new Country( 14, 1, TextData[383], "Territory_Yemen", "Flag_Yemen", 320, 384, 0, 0, (decimal)3132000000000000.0 );
		country[15] = new Country( 15, 1, TextData[384], "Territory_Ghana", "Flag_Ghana", 340, 408, 0, 0, (decimal)3204000000000000.0 );
		country[16] = new Country( 16, 1, TextData[385], "Territory_Libya", "Flag_Libya", 360, 432, 0, 0, (decimal)3300000000000000.0 );
		country[17] = new Country( 17, 1, TextData[386], "Territory_Jordan", "Flag_Jordan", 380, 456, 0, 0, (decimal)3342000000000000.0 );
		country[18] = new Country( 18, 1, TextData[387], "Territory_Congo", "Flag_Congo", 400, 480, 0, 0, (decimal)3456000000000000.0 );
		country[19] = new Country( 19, 1, TextData[388], "Territory_Lithuania", "Flag_Lithuania", 420, 504, 0, 0, (decimal)3612000000000000.0 );
		country[20] = new Country( 20, 1, TextData[389], "Territory_Slovenia", "Flag_Slovenia", 440, 528, 0, 0, (decimal)3678000000000000.0 );
		country[21] = new Country( 21, 1, TextData[390], "Territory_Tunisia", "Flag_Tunisia", 460, 552, 0, 0, (decimal)3884000000000000.0 );
		country[22] = new Country( 22, 1, TextData[391], "Territory_Belarus", "Flag_Belarus", 480, 576, 0, 0, (decimal)4054000000000000.0 );
		country[23] = new Country( 23, 1, TextData[392], "Territory_Tanzania", "Flag_Tanzania", 500, 600, 0, 0, (decimal)4212000000000000.0 );
		country[24] = new Country( 24, 1, TextData[393], "Territory_Bulgaria", "Flag_Bulgaria", 520, 624, 0, 0, (decimal)4364000000000000.0 );
		country[25] = new Country( 25, 1, TextData[394], "Territory_Croatia", "Flag_Croatia", 540, 648, 0, 0, (decimal)4408000000000000.0 );
		// The area value picks the UI tab in the loop below: 1 for countries 1 to 25, 2 from
		// country 26 here through 50, 3 for 51 to 75 and 4 for 76 to 100.
		country[26] = new Country( 26, 2, TextData[395], "Territory_Oman", "Flag_Oman", 560, 672, 0, 0, (decimal)4566000000000000.0 );
		country[27] = new Country( 27, 2, TextData[396], "Territory_Lebanon", "Flag_Lebanon", 580, 696, 0, 0, (decimal)4667000000000000.0 );
		country[28] = new Country( 28, 2, TextData[397], "Territory_Uruguay", "Flag_Uruguay", 600, 720, 0, 0, (decimal)4698000000000000.0 );
		country[29] = new Country( 29, 2, TextData[398], "Territory_CostaRica", "Flag_CostaRica", 620, 744, 0, 0, (decimal)5027000000000000.0 );
		country[30] = new Country( 30, 2, TextData[399], "Territory_Uzbekistan", "Flag_Uzbekistan", 640, 768, 0, 0, (decimal)5450000000000000.0 );
		country[31] = new Country( 31, 2, TextData[400], "Territory_Kenya", "Flag_Kenya", 660, 792, 0, 0, (decimal)6033000000000000.0 );
		country[32] = new Country( 32, 2, TextData[401], "Territory_Ethiopia", "Flag_Ethiopia", 680, 816, 0, 0, (decimal)6293000000000000.0 );
		country[33] = new Country( 33, 2, TextData[402], "Territory_Guatemala", "Flag_Guatemala", 700, 840, 0, 0, (decimal)6353000000000000.0 );
		country[34] = new Country( 34, 2, TextData[403], "Territory_Cuba", "Flag_Cuba", 720, 864, 0, 0, (decimal)6366000000000000.0 );
		country[35] = new Country( 35, 2, TextData[404], "Territory_DominicanRepublic", "Flag_DominicanRepublic", 740, 888, 0, 0, (decimal)6677000000000000.0 );
		country[36] = new Country( 36, 2, TextData[405], "Territory_Myanmar", "Flag_Myanmar", 760, 912, 0, 0, (decimal)6906000000000000.0 );
		country[37] = new Country( 37, 2, TextData[406], "Territory_Syria", "Flag_Syria", 780, 936, 0, 0, (decimal)7226000000000000.0 );
		country[38] = new Country( 38, 2, TextData[407], "Territory_Angola", "Flag_Angola", 800, 960, 0, 0, (decimal)7600000000000000.0 );
		country[39] = new Country( 39, 2, TextData[408], "Territory_Ukraine", "Flag_Ukraine", 820, 984, 0, 0, (decimal)7793000000000000.0 );
		country[40] = new Country( 40, 2, TextData[409], "Territory_SriLanka", "Flag_SriLanka", 840, 1008, 0, 0, (decimal)7913000000000000.0 );
		country[41] = new Country( 41, 2, TextData[410], "Territory_Sudan", "Flag_Sudan", 860, 1032, 0, 0, (decimal)9261000000000000.0 );
		country[42] = new Country( 42, 2, TextData[411], "Territory_Ecuador", "Flag_Ecuador", 880, 1056, 0, 0, (decimal)9289000000000000.0 );
		country[43] = new Country( 43, 2, TextData[412], "Territory_Kuwait", "Flag_Kuwait", 900, 1080, 0, 0, (decimal)10489000000000000.0 );
		country[44] = new Country( 44, 2, TextData[413], "Territory_Morocco", "Flag_Morocco", 920, 1104, 0, 0, (decimal)10680000000000000.0 );
		country[45] = new Country( 45, 2, TextData[414], "Territory_Kazakhstan", "Flag_Kazakhstan", 940, 1128, 0, 0, (decimal)11477000000000000.0  );
		country[46] = new Country( 46, 2, TextData[415], "Territory_Hungary", "Flag_Hungary", 960, 1152, 0, 0, (decimal)11632000000000000.0  );
		country[47] = new Country( 47, 2, TextData[416], "Territory_Iraq", "Flag_Iraq", 980, 1176, 0, 0, (decimal)14661000000000000.0  );
		country[48] = new Country( 48, 2, TextData[417], "Territory_Algeria", "Flag_Algeria", 1000, 1200, 0, 0, (decimal)16397000000000000.0  );
		country[49] = new Country( 49, 2, TextData[418], "Territory_NewZealand", "Flag_NewZealand", 1020, 1224, 0, 0, (decimal)16785000000000000.0  );
		country[50] = new Country( 50, 2, TextData[419], "Territory_Qatar", "Flag_Qatar", 1040, 1248, 0, 0, (decimal)16884000000000000.0  );
		// Country 51 opens area 3.
		country[51] = new Country( 51, 3, TextData[420], "Territory_Peru", "Flag_Peru", 1060, 1272, 0, 0, (decimal)18757000000000000.0  );
		country[52] = new Country( 52, 3, TextData[421], "Territory_Romania", "Flag_Romania", 1080, 1296, 0, 0, (decimal)19102000000000000.0  );
		country[53] = new Country( 53, 3, TextData[422], "Territory_CzechRepublic", "Flag_CzechRepublic", 1100, 1320, 0, 0, (decimal)19447000000000000.0  );
		country[54] = new Country( 54, 3, TextData[423], "Territory_Venezuela", "Flag_Venezuela", 1120, 1344, 0, 0, (decimal)19485000000000000.0  );
		country[55] = new Country( 55, 3, TextData[424], "Territory_Greece", "Flag_Greece", 1140, 1368, 0, 0, (decimal)20430000000000000.0  );
		country[56] = new Country( 56, 3, TextData[425], "Territory_Vietnam", "Flag_Vietnam", 1160, 1392, 0, 0, (decimal)21142000000000000.0  );
		country[57] = new Country( 57, 3, TextData[426], "Territory_Portugal", "Flag_Portugal", 1180, 1416, 0, 0, (decimal)21532000000000000.0  );
		country[58] = new Country( 58, 3, TextData[427], "Territory_Bangladesh", "Flag_Bangladesh", 1200, 1440, 0, 0, (decimal)23752000000000000.0  );
		country[59] = new Country( 59, 3, TextData[428], "Territory_Finland", "Flag_Finland", 1220, 1464, 0, 0, (decimal)24630000000000000.0 );
		country[60] = new Country( 60, 3, TextData[429], "Territory_Chile", "Flag_Chile", 1240, 1488, 0, 0, (decimal)24712000000000000.0 );
		// From country 61 the names come from a separate text block, TextData[3989] to [4008] for
		// countries 61 to 80; countries 1 to 60 use TextData[370] to [429].
		country[61] = new Country( 61, 3, TextData[3989], "Territory_Colombia", "Flag_Colombia", 1260, 1512, 0, 0, (decimal)28362000000000000.0 );
		country[62] = new Country( 62, 3, TextData[3990], "Territory_Ireland", "Flag_Ireland", 1280, 1536, 0, 0, (decimal)29815000000000000.0 );
		country[63] = new Country( 63, 3, TextData[3991], "Territory_Africa", "Flag_Africa", 1300, 1560, 0, 0, (decimal)29984000000000000.0 );
		country[64] = new Country( 64, 3, TextData[3992], "Territory_Pakistan", "Flag_Pakistan", 1320, 1584, 0, 0, (decimal)30236000000000000.0 );
		country[65] = new Country( 65, 3, TextData[3993], "Territory_Singapore", "Flag_Singapore", 1340, 1608, 0, 0, (decimal)32990000000000000.0 );
		country[66] = new Country( 66, 3, TextData[3994], "Territory_Denmark", "Flag_Denmark", 1360, 1632, 0, 0, (decimal)33799000000000000.0 );
		country[67] = new Country( 67, 3, TextData[3995], "Territory_Israel", "Flag_Israel", 1380, 1656, 0, 0, (decimal)34293000000000000.0 );
		country[68] = new Country( 68, 3, TextData[3996], "Territory_Malaysia", "Flag_Malaysia", 1400, 1680, 0, 0, (decimal)34637000000000000.0 );
		country[69] = new Country( 69, 3, TextData[3997], "Territory_Philippines", "Flag_Philippines", 1420, 1704, 0, 0, (decimal)34754000000000000.0 );
		country[70] = new Country( 70, 3, TextData[3998], "Territory_UAE", "Flag_UAE", 1440, 1728, 0, 0, (decimal)36415000000000000.0 );
		country[71] = new Country( 71, 3, TextData[3999], "Territory_Egypt", "Flag_Egypt", 1460, 1752, 0, 0, (decimal)39691000000000000.0 );
		country[72] = new Country( 72, 3, TextData[4000], "Territory_Norway", "Flag_Norway", 1480, 1776, 0, 0, (decimal)44024000000000000.0 );
		country[73] = new Country( 73, 3, TextData[4001], "Territory_Austria", "Flag_Austria", 1500, 1800, 0, 0, (decimal)46175000000000000.0 );
		country[74] = new Country( 74, 3, TextData[4002], "Territory_Iran", "Flag_Iran", 1520, 1824, 0, 0, (decimal)46334000000000000.0 );
		country[75] = new Country( 75, 3, TextData[4003], "Territory_Thailand", "Flag_Thailand", 1540, 1848, 0, 0, (decimal)49166000000000000.0 );
		// Country 76 opens area 4, which holds the last 25 countries.
		country[76] = new Country( 76, 4, TextData[4004], "Territory_Argentina", "Flag_Argentina", 1560, 1872, 0, 0, (decimal)52542000000000000.0 );
		country[77] = new Country( 77, 4, TextData[4005], "Territory_Belgium", "Flag_Belgium", 1580, 1896, 0, 0, (decimal)55829000000000000.0 );
		country[78] = new Country( 78, 4, TextData[4006], "Territory_Poland", "Flag_Poland", 1600, 1920, 0, 0, (decimal)56820000000000000.0 );
		country[79] = new Country( 79, 4, TextData[4007], "Territory_Sweden", "Flag_Sweden", 1620, 1944, 0, 0, (decimal)61529000000000000.0 );
		country[80] = new Country( 80, 4, TextData[4008], "Territory_Nigeria", "Flag_Nigeria", 1640, 1968, 0, 0, (decimal)64555000000000000.0 );
		// Countries 81 to 100 read their names from TextData[4523] to [4542].
		country[81] = new Country( 81, 4, TextData[4523], "Territory_SaudiArabia", "Flag_SaudiArabia", 1660, 1992, 0, 0, (decimal)79900000000000000.0  );
		country[82] = new Country( 82, 4, TextData[4524], "Territory_Switzerland", "Flag_Switzerland", 1680, 2016, 0, 0, (decimal)84228000000000000.0  );
		country[83] = new Country( 83, 4, TextData[4525], "Territory_Turkey", "Flag_Turkey", 1700, 2040, 0, 0, (decimal)97076000000000000.0  );
		country[84] = new Country( 84, 4, TextData[4526], "Territory_Netherlands", "Flag_Netherlands", 1720, 2064, 0, 0, (decimal)98541000000000000.0  );
		country[85] = new Country( 85, 4, TextData[4527], "Territory_Indonesia", "Flag_Indonesia", 1740, 2088, 0, 0, (decimal)121083000000000000.0  );
		country[86] = new Country( 86, 4, TextData[4528], "Territory_Mexico", "Flag_Mexico", 1760, 2112, 0, 0, (decimal)139883000000000000.0  );
		country[87] = new Country( 87, 4, TextData[4529], "Territory_Russia", "Flag_Russia", 1780, 2136, 0, 0, (decimal)146384000000000000.0  );
		country[88] = new Country( 88, 4, TextData[4530], "Territory_Australia", "Flag_Australia", 1800, 2160, 0, 0, (decimal)155177000000000000.0  );
		country[89] = new Country( 89, 4, TextData[4531], "Territory_Spain", "Flag_Spain", 1820, 2184, 0, 0, (decimal)160553000000000000.0  );
		country[90] = new Country( 90, 4, TextData[4532], "Territory_SouthKorea", "Flag_SouthKorea", 1840, 2208, 0, 0, (decimal)170760000000000000.0 );
		country[91] = new Country( 91, 4, TextData[4533], "Territory_Canada", "Flag_Canada", 1860, 2232, 0, 0, (decimal)204750000000000000.0  );
		country[92] = new Country( 92, 4, TextData[4534], "Territory_Brazil", "Flag_Brazil", 1880, 2256, 0, 0, (decimal)214875000000000000.0 );
		country[93] = new Country( 93, 4, TextData[4535], "Territory_Italy", "Flag_Italy", 1900, 2280, 0, 0, (decimal)258825000000000000.0 );
		country[94] = new Country( 94, 4, TextData[4536], "Territory_India", "Flag_India", 1920, 2304, 0, 0, (decimal)320400000000000000.0 );
		country[95] = new Country( 95, 4, TextData[4537], "Territory_France", "Flag_France", 1940, 2328, 0, 0, (decimal)345000000000000000.0 );
		country[96] = new Country( 96, 4, TextData[4538], "Territory_UnitedKingdom", "Flag_UnitedKingdom", 1960, 2352, 0, 0, (decimal)402857000000000000.0 );
		country[97] = new Country( 97, 4, TextData[4539], "Territory_Germany", "Flag_Germany", 1980, 2376, 0, 0, (decimal)485485000000000000.0 );
		country[98] = new Country( 98, 4, TextData[4540], "Territory_Japan", "Flag_Japan", 2000, 2400, 0, 0, (decimal)617742000000000000.0 );
		country[99] = new Country( 99, 4, TextData[4541], "Territory_China", "Flag_China", 2020, 2424, 0, 0, (decimal)1738500000000000000.0 );
		// Country 100 is the last entry; its amount, cast from a double literal with few
		// significant digits, stays exact. CountryMax, used below, must not exceed 100.
		country[100] = new Country( 100, 4, TextData[4542], "Territory_UnitedStates", "Flag_UnitedStates", 2040, 2448, 0, 0, (decimal)3117765000000000000.0 );
		
		// Each country owns six consecutive city slots, k*6-5 to k*6: for k = 1 that is 1 to 6,
		// for k = 3 it is 13 to 18. k is reassigned before each group, and the first City argument
		// repeats k as the owning country's index.
		int k = 1;
		// City arguments are: country index, name, an integer, 0, a decimal amount, 0, a decimal
		// multiplier and two floats. In this first group the first city has the largest amount and
		// the largest multiplier of the six.
		city[k * 6 - 5] = new City(k, TextData[430], 297540, 0, 830000000000000m, 0, 1m, 22.4f, 7.9f);
		// The six multipliers in each group are the first one times 1, 0.7, 0.6, 0.5, 0.45 and
		// 0.4. For k = 1 the base is 1, which gives 1, 0.7, 0.6, 0.5, 0.45 and 0.4.
		city[k * 6 - 4] = new City(k, TextData[431], 227070, 0, 580000000000000m, 0, 0.7m, 8.9f, 19.1f);
		city[k * 6 - 3] = new City(k, TextData[432], 266220, 0, 500000000000000m, 0, 0.6m, -4.8f, 14.4f);
		city[k * 6 - 2] = new City(k, TextData[433], 250560, 0, 410000000000000m, 0, 0.5m, 54.4f, 12f);
		city[k * 6 - 1] = new City(k, TextData[434], 242730, 0, 370000000000000m, 0, 0.45m, 10.9f, 26.3f);
		city[k * 6] = new City(k, TextData[435], 281880, 0, 330000000000000m, 0, 0.4m, -70.2f, 22.6f);

		k = 2;
		// The base multiplier rises by 0.2 per country and equals 1 + 0.2 × (k − 1): for k = 2 it
		// is 1.2, so 1.2 × 0.7 = 0.84 and 1.2 × 0.45 = 0.54.
		city[k * 6 - 5] = new City(k, TextData[436], 23396, 0, 1600000000000000m, 0, 1.2m, -34.2f, -27.1f);
		city[k * 6 - 4] = new City(k, TextData[437], 17855, 0, 1120000000000000m, 0, 0.84m, 13.8f, 2.4f);
		city[k * 6 - 3] = new City(k, TextData[438], 20933, 0, 960000000000000m, 0, 0.72m, 52.2f, 53.5f);
		city[k * 6 - 2] = new City(k, TextData[439], 19702, 0, 800000000000000m, 0, 0.6m, -34.3f, -56.4f);
		city[k * 6 - 1] = new City(k, TextData[440], 19086, 0, 720000000000000m, 0, 0.54m, -61.7f, -0.1f);
		city[k * 6] = new City(k, TextData[441], 22164, 0, 640000000000000m, 0, 0.48m, -48.3f, -33.7f);

		k = 3;
		city[k * 6 - 5] = new City(k, TextData[442], 87939, 0, 2560000000000000m, 0, 1.4m, -12.8f, -33.7f);
		city[k * 6 - 4] = new City(k, TextData[443], 67111, 0, 1790000000000000m, 0, 0.98m, -30.3f, 18.1f);
		city[k * 6 - 3] = new City(k, TextData[444], 78682, 0, 1540000000000000m, 0, 0.84m, -15.4f, -3.5f);
		city[k * 6 - 2] = new City(k, TextData[445], 74054, 0, 1280000000000000m, 0, 0.7m, -47.8f, 9.3f);
		city[k * 6 - 1] = new City(k, TextData[446], 71740, 0, 1150000000000000m, 0, 0.63m, -33.4f, 5.2f);
		city[k * 6] = new City(k, TextData[447], 83311, 0, 1020000000000000m, 0, 0.56m, -77.2f, 42.6f);

		k = 4;
		city[k * 6 - 5] = new City(k, TextData[448], 45797, 0, 5560000000000000m, 0, 1.6m, 10.2f, -19.9f);
		city[k * 6 - 4] = new City(k, TextData[449], 34950, 0, 3890000000000000m, 0, 1.12m, 30.4f, -15.2f);
		city[k * 6 - 3] = new City(k, TextData[450], 40976, 0, 3340000000000000m, 0, 0.96m, -1.9f, -42.1f);
		city[k * 6 - 2] = new City(k, TextData[451], 38566, 0, 2780000000000000m, 0, 0.8m, -1.7f, 37.8f);
		city[k * 6 - 1] = new City(k, TextData[452], 37360, 0, 2500000000000000m, 0, 0.72m, -59.1f, -23.8f);
		city[k * 6] = new City(k, TextData[453], 43386, 0, 2220000000000000m, 0, 0.64m, -42.6f, -46.3f);

		k = 5;
		city[k * 6 - 5] = new City(k, TextData[454], 77282, 0, 10700000000000000m, 0, 1.8m, 18.3f, -35.6f);
		city[k * 6 - 4] = new City(k, TextData[455], 58979, 0, 7500000000000000m, 0, 1.26m, 68.5f, -35.6f);
		city[k * 6 - 3] = new City(k, TextData[456], 69147, 0, 6400000000000000m, 0, 1.08m, 27.7f, -25.5f);
		city[k * 6 - 2] = new City(k, TextData[457], 65080, 0, 5300000000000000m, 0, 0.9m, 56.8f, -65.7f);
		city[k * 6 - 1] = new City(k, TextData[458], 63046, 0, 4800000000000000m, 0, 0.81m, 38.7f, -42.9f);
		city[k * 6] = new City(k, TextData[459], 73215, 0, 4200000000000000m, 0, 0.72m, 49.8f, 19.5f);

		k = 6;
		city[k * 6 - 5] = new City(k, TextData[460], 3997, 0, 17100000000000000m, 0, 2m, -25.6f, 0.9f);
		city[k * 6 - 4] = new City(k, TextData[461], 3050, 0, 12000000000000000m, 0, 1.4m, -52.2f, 16.2f);
		city[k * 6 - 3] = new City(k, TextData[462], 3576, 0, 10300000000000000m, 0, 1.2m, -64.1f, -4.6f);
		city[k * 6 - 2] = new City(k, TextData[463], 3366, 0, 8500000000000000m, 0, 1m, 52.5f, -22.6f);
		city[k * 6 - 1] = new City(k, TextData[464], 3261, 0, 7700000000000000m, 0, 0.9m, -35.4f, -0.6f);
		city[k * 6] = new City(k, TextData[465], 3787, 0, 6800000000000000m, 0, 0.8m, 10.7f, -5.5f);

		k = 7;
		city[k * 6 - 5] = new City(k, TextData[466], 12271, 0, 27900000000000000m, 0, 2.2m, -19.1f, -4.2f);
		city[k * 6 - 4] = new City(k, TextData[467], 9365, 0, 19500000000000000m, 0, 1.54m, -33.5f, 3.5f);
		city[k * 6 - 3] = new City(k, TextData[468], 10980, 0, 16700000000000000m, 0, 1.32m, -78.3f, 17.6f);
		city[k * 6 - 2] = new City(k, TextData[469], 10334, 0, 13900000000000000m, 0, 1.1m, -91f, -4.2f);
		city[k * 6 - 1] = new City(k, TextData[470], 10011, 0, 12500000000000000m, 0, 0.99m, 65.4f, -15.3f);
		city[k * 6] = new City(k, TextData[471], 11626, 0, 11100000000000000m, 0, 0.88m, 21.5f, 19f);

		k = 8;
		city[k * 6 - 5] = new City(k, TextData[472], 145, 0, 59700000000000000m, 0, 2.4m, 21.5f, 64.1f);
		city[k * 6 - 4] = new City(k, TextData[473], 111, 0, 41700000000000000m, 0, 1.68m, 2.9f, 51.6f);
		city[k * 6 - 3] = new City(k, TextData[474], 130, 0, 35800000000000000m, 0, 1.44m, 12.8f, 48.3f);
		city[k * 6 - 2] = new City(k, TextData[475], 122, 0, 29800000000000000m, 0, 1.2m, 31.9f, 79.8f);
		city[k * 6 - 1] = new City(k, TextData[476], 119, 0, 26800000000000000m, 0, 1.08m, 7.3f, 32f);
		city[k * 6] = new City(k, TextData[477], 138, 0, 23800000000000000m, 0, 0.96m, 7.3f, 64.3f);

		k = 9;
		city[k * 6 - 5] = new City(k, TextData[478], 90334, 0, 83200000000000000m, 0, 2.6m, -33.9f, -28f);
		city[k * 6 - 4] = new City(k, TextData[479], 68939, 0, 58200000000000000m, 0, 1.82m, -25f, -43.9f);
		city[k * 6 - 3] = new City(k, TextData[480], 80825, 0, 49900000000000000m, 0, 1.56m, -42.7f, -47.6f);
		city[k * 6 - 2] = new City(k, TextData[481], 76070, 0, 41600000000000000m, 0, 1.3m, -24.4f, -61.7f);
		city[k * 6 - 1] = new City(k, TextData[482], 73693, 0, 37400000000000000m, 0, 1.17m, 21.5f, 51.8f);
		city[k * 6] = new City(k, TextData[483], 85579, 0, 33300000000000000m, 0, 1.04m, 10.3f, 6.4f);
		
		k = 10;
		// Country 10: base 1 + 0.2 × 9 = 2.8, so the fifth city gets 2.8 × 0.45 = 1.26.
		city[k * 6 - 5] = new City(k, TextData[484], 208730, 0, 128000000000000000m, 0, 2.8m, -40.8f, 8.7f);
		city[k * 6 - 4] = new City(k, TextData[485], 159294, 0, 89000000000000000m, 0, 1.96m, 10.3f, -2f);
		city[k * 6 - 3] = new City(k, TextData[486], 186759, 0, 76000000000000000m, 0, 1.68m, -23.5f, 1.2f);
		city[k * 6 - 2] = new City(k, TextData[487], 175773, 0, 64000000000000000m, 0, 1.4m, -9.6f, -21.9f);
		city[k * 6 - 1] = new City(k, TextData[488], 170280, 0, 57000000000000000m, 0, 1.26m, -13.1f, -27.6f);
		city[k * 6] = new City(k, TextData[489], 197745, 0, 51000000000000000m, 0, 1.12m, -9.1f, -44.4f);

		k = 11;
		city[k * 6 - 5] = new City(k, TextData[490], 61268, 0, 208000000000000000m, 0, 3m, 37.2f, -48.1f);
		city[k * 6 - 4] = new City(k, TextData[491], 46757, 0, 145000000000000000m, 0, 2.1m, 10.7f, 5.9f);
		city[k * 6 - 3] = new City(k, TextData[492], 54819, 0, 124000000000000000m, 0, 1.8m, 2.4f, -14.3f);
		city[k * 6 - 2] = new City(k, TextData[493], 51594, 0, 104000000000000000m, 0, 1.5m, 2.4f, 56.9f);
		city[k * 6 - 1] = new City(k, TextData[494], 49982, 0, 93000000000000000m, 0, 1.35m, -23.4f, -10.7f);
		city[k * 6] = new City(k, TextData[495], 58043, 0, 83000000000000000m, 0, 1.2m, -35f, -72.3f);

		k = 12;
		city[k * 6 - 5] = new City(k, TextData[496], 16454, 0, 525000000000000000m, 0, 3.2m, 76.3f, 21.4f);
		city[k * 6 - 4] = new City(k, TextData[497], 12557, 0, 368000000000000000m, 0, 2.24m, -44.9f, 32.1f);
		city[k * 6 - 3] = new City(k, TextData[498], 14722, 0, 315000000000000000m, 0, 1.92m, -18.7f, 59.4f);
		city[k * 6 - 2] = new City(k, TextData[499], 13856, 0, 262000000000000000m, 0, 1.6m, -18.7f, 30.8f);
		city[k * 6 - 1] = new City(k, TextData[500], 13423, 0, 236000000000000000m, 0, 1.44m, -25.3f, 41.3f);
		city[k * 6] = new City(k, TextData[501], 15588, 0, 210000000000000000m, 0, 1.28m, 39.2f, -49.6f);

		k = 13;
		city[k * 6 - 5] = new City(k, TextData[502], 92739, 0, 847000000000000000m, 0, 3.4m, -21.9f, -9.4f);
		city[k * 6 - 4] = new City(k, TextData[503], 70775, 0, 593000000000000000m, 0, 2.38m, 29.6f, -9.4f);
		city[k * 6 - 3] = new City(k, TextData[504], 82977, 0, 508000000000000000m, 0, 2.04m, -82.5f, 27.2f);
		city[k * 6 - 2] = new City(k, TextData[505], 78096, 0, 423000000000000000m, 0, 1.7m, 4f, 57.2f);
		city[k * 6 - 1] = new City(k, TextData[506], 75656, 0, 381000000000000000m, 0, 1.53m, -65.1f, 17.3f);
		city[k * 6] = new City(k, TextData[507], 87858, 0, 339000000000000000m, 0, 1.36m, -12.5f, -11.1f);

		k = 14;
		city[k * 6 - 5] = new City(k, TextData[508], 100314, 0, 1260000000000000000m, 0, 3.6m, -64f, 0.7f);
		city[k * 6 - 4] = new City(k, TextData[509], 76555, 0, 880000000000000000m, 0, 2.52m, -43.4f, -38.6f);
		city[k * 6 - 3] = new City(k, TextData[510], 89755, 0, 760000000000000000m, 0, 2.16m, -87.2f, -2.8f);
		city[k * 6 - 2] = new City(k, TextData[511], 84475, 0, 630000000000000000m, 0, 1.8m, -67.1f, -30.3f);
		city[k * 6 - 1] = new City(k, TextData[512], 81835, 0, 570000000000000000m, 0, 1.62m, 11.9f, -17.4f);
		city[k * 6] = new City(k, TextData[513], 95034, 0, 500000000000000000m, 0, 1.44m, 1.2f, 8.3f);

		k = 15;
		city[k * 6 - 5] = new City(k, TextData[514], 45321, 0, 1700000000000000000m, 0, 3.8m, 26.3f, -61.1f);
		city[k * 6 - 4] = new City(k, TextData[515], 34587, 0, 1190000000000000000m, 0, 2.66m, -13.9f, -28.6f);
		city[k * 6 - 3] = new City(k, TextData[516], 40551, 0, 1020000000000000000m, 0, 2.28m, -11.7f, -77.3f);
		city[k * 6 - 2] = new City(k, TextData[517], 38165, 0, 850000000000000000m, 0, 1.9m, 5.9f, -73.2f);
		city[k * 6 - 1] = new City(k, TextData[518], 36973, 0, 760000000000000000m, 0, 1.71m, 7.6f, 42.2f);
		city[k * 6] = new City(k, TextData[519], 42936, 0, 680000000000000000m, 0, 1.52m, -26f, -14.8f);

		k = 16;
		city[k * 6 - 5] = new City(k, TextData[520], 334313, 0, 2250000000000000000m, 0, 4m, -43.1f, 75.8f);
		city[k * 6 - 4] = new City(k, TextData[521], 255133, 0, 1570000000000000000m, 0, 2.8m, 32.1f, 69.2f);
		city[k * 6 - 3] = new City(k, TextData[522], 299122, 0, 1350000000000000000m, 0, 2.4m, 65.7f, 69.2f);
		city[k * 6 - 2] = new City(k, TextData[523], 281526, 0, 1120000000000000000m, 0, 2m, -34.2f, 11.4f);
		city[k * 6 - 1] = new City(k, TextData[524], 272729, 0, 1010000000000000000m, 0, 1.8m, -34.2f, -1.5f);
		city[k * 6] = new City(k, TextData[525], 316717, 0, 900000000000000000m, 0, 1.6m, -71.4f, -12.1f);

		k = 17;
		city[k * 6 - 5] = new City(k, TextData[526], 16975, 0, 4030000000000000000m, 0, 4.2m, -28.8f, 37f);
		city[k * 6 - 4] = new City(k, TextData[527], 12955, 0, 2820000000000000000m, 0, 2.94m, -34.5f, 27.5f);
		city[k * 6 - 3] = new City(k, TextData[528], 15188, 0, 2420000000000000000m, 0, 2.52m, -36.6f, 48.9f);
		city[k * 6 - 2] = new City(k, TextData[529], 14295, 0, 2010000000000000000m, 0, 2.1m, -59.6f, -51.3f);
		city[k * 6 - 1] = new City(k, TextData[530], 13848, 0, 1810000000000000000m, 0, 1.89m, -31.7f, 43.5f);
		city[k * 6] = new City(k, TextData[531], 16082, 0, 1610000000000000000m, 0, 1.68m, -36.9f, 3.7f);

		k = 18;
		city[k * 6 - 5] = new City(k, TextData[532], 445523, 0, 6250000000000000000m, 0, 4.4m, -42.9f, 20.8f);
		city[k * 6 - 4] = new City(k, TextData[533], 340004, 0, 4370000000000000000m, 0, 3.08m, 54.8f, 31f);
		city[k * 6 - 3] = new City(k, TextData[534], 398626, 0, 3750000000000000000m, 0, 2.64m, 26f, 43.1f);
		city[k * 6 - 2] = new City(k, TextData[535], 375177, 0, 3120000000000000000m, 0, 2.2m, 37.1f, -49.2f);
		city[k * 6 - 1] = new City(k, TextData[536], 363453, 0, 2810000000000000000m, 0, 1.98m, -75.5f, -3.5f);
		city[k * 6] = new City(k, TextData[537], 422074, 0, 2500000000000000000m, 0, 1.76m, 1.6f, -0.6f);

		k = 19;
		// From here some city amounts are written with the five-argument decimal constructor
		// instead of a literal; with scale 0 and isNegative false each one is a positive whole
		// number, whatever the sign of its int words.
		city[k * 6 - 5] = new City(k, TextData[538], 12407, 0, new decimal(-1981284352, -1966660860, 0, false, 0), 0, 4.6m, 34.5f, -29.6f);
		city[k * 6 - 4] = new City(k, TextData[539], 9469, 0, 7000000000000000000m, 0, 3.22m, 6.4f, -18.8f);
		city[k * 6 - 3] = new City(k, TextData[540], 11101, 0, 6000000000000000000m, 0, 2.76m, -73.5f, 27.8f);
		city[k * 6 - 2] = new City(k, TextData[541], 10448, 0, 5000000000000000000m, 0, 2.3m, -14.1f, 40.9f);
		city[k * 6 - 1] = new City(k, TextData[542], 10122, 0, 4500000000000000000m, 0, 2.07m, 22.4f, -28.6f);
		city[k * 6] = new City(k, TextData[543], 11754, 0, 4000000000000000000m, 0, 1.84m, 40.7f, 11.8f);

		k = 20;
		city[k * 6 - 5] = new City(k, TextData[544], 3852, 0, new decimal(1818492928, -1081904414, 0, false, 0), 0, 4.8m, -21.9f, -1.5f);
		city[k * 6 - 4] = new City(k, TextData[545], 2940, 0, new decimal(331350016, -2059793117, 0, false, 0), 0, 3.36m, 39.4f, 32.7f);
		city[k * 6 - 3] = new City(k, TextData[546], 3446, 0, 8200000000000000000m, 0, 2.88m, -77.7f, -50.5f);
		city[k * 6 - 2] = new City(k, TextData[547], 3244, 0, 6900000000000000000m, 0, 2.4m, -39.2f, 6.9f);
		city[k * 6 - 1] = new City(k, TextData[548], 3142, 0, 6200000000000000000m, 0, 2.16m, 5.2f, -27.3f);
		city[k * 6] = new City(k, TextData[549], 3649, 0, 5500000000000000000m, 0, 1.92m, 18.2f, 13.5f);

		k = 21;
		city[k * 6 - 5] = new City(k, TextData[550], 31085, 0, new decimal(1488191488, -895639899, 0, false, 0), 0, 5m, 10.8f, 79.5f);
		city[k * 6 - 4] = new City(k, TextData[551], 23723, 0, new decimal(1157365760, -1920094731, 0, false, 0), 0, 3.5m, 23f, 26.3f);
		city[k * 6 - 3] = new City(k, TextData[552], 27813, 0, 8700000000000000000m, 0, 3m, 23f, 50.1f);
		city[k * 6 - 2] = new City(k, TextData[553], 26177, 0, 7300000000000000000m, 0, 2.5m, 12.8f, 46.2f);
		city[k * 6 - 1] = new City(k, TextData[554], 25359, 0, 6500000000000000000m, 0, 2.25m, 1f, 86f);
		city[k * 6] = new City(k, TextData[555], 29449, 0, 5800000000000000000m, 0, 2m, -28.4f, 2.9f);

		k = 22;
		city[k * 6 - 5] = new City(k, TextData[556], 39443, 0, new decimal(-659030016, -290280226, 0, false, 0), 0, 5.2m, -6.9f, 12.6f);
		city[k * 6 - 4] = new City(k, TextData[557], 30101, 0, new decimal(-659554304, -1500999573, 0, false, 0), 0, 3.64m, -72.4f, -40f);
		city[k * 6 - 3] = new City(k, TextData[558], 35291, 0, new decimal(-1568276480, -1896811667, 0, false, 0), 0, 3.12m, -66.7f, 1.1f);
		city[k * 6 - 2] = new City(k, TextData[559], 33215, 0, 8600000000000000000m, 0, 2.6m, 16.3f, 51.7f);
		city[k * 6 - 1] = new City(k, TextData[560], 32177, 0, 7700000000000000000m, 0, 2.34m, 54.9f, -32.5f);
		city[k * 6] = new City(k, TextData[561], 37367, 0, 6900000000000000000m, 0, 2.08m, 39.1f, 46.1f);

		k = 23;
		city[k * 6 - 5] = new City(k, TextData[562], 179987, 0, new decimal(332398592, 361645577, 1, false, 0), 0, 5.4m, 68.2f, -7.3f);
		city[k * 6 - 4] = new City(k, TextData[563], 137358, 0, new decimal(662175744, -1035338285, 0, false, 0), 0, 3.78m, 13.2f, 3.1f);
		city[k * 6 - 3] = new City(k, TextData[564], 161041, 0, new decimal(-659554304, -1500999573, 0, false, 0), 0, 3.24m, 60.1f, 21f);
		city[k * 6 - 2] = new City(k, TextData[565], 151568, 0, new decimal(-1981284352, -1966660860, 0, false, 0), 0, 2.7m, 31.1f, 48.2f);
		city[k * 6 - 1] = new City(k, TextData[566], 146831, 0, 9000000000000000000m, 0, 2.43m, -23.9f, 60f);
		city[k * 6] = new City(k, TextData[567], 170514, 0, 8000000000000000000m, 0, 2.16m, -19.3f, -33.2f);

		k = 24;
		city[k * 6 - 5] = new City(k, TextData[568], 21067, 0, new decimal(-1484521472, 780740735, 1, false, 0), 0, 5.6m, -56.7f, -2.5f);
		city[k * 6 - 4] = new City(k, TextData[569], 16077, 0, new decimal(-411435008, -732658449, 0, false, 0), 0, 3.92m, 71.3f, 14.6f);
		city[k * 6 - 3] = new City(k, TextData[570], 18849, 0, new decimal(-576847872, -1244885865, 0, false, 0), 0, 3.36m, -24.5f, -20.7f);
		city[k * 6 - 2] = new City(k, TextData[571], 17740, 0, new decimal(-742260736, -1757113281, 0, false, 0), 0, 2.8m, 58f, -12.9f);
		city[k * 6 - 1] = new City(k, TextData[572], 17186, 0, new decimal(-824967168, -2013226989, 0, false, 0), 0, 2.52m, -76.9f, 47.6f);
		city[k * 6] = new City(k, TextData[573], 19958, 0, 8700000000000000000m, 0, 2.24m, 23f, 42.4f);

		k = 25;
		city[k * 6 - 5] = new City(k, TextData[574], 10752, 0, new decimal(-906100736, 1362817344, 1, false, 0), 0, 5.8m, -9.4f, 56.3f);
		city[k * 6 - 4] = new City(k, TextData[575], 8206, 0, new decimal(497287168, -336846354, 0, false, 0), 0, 4.06m, 48.8f, -64.1f);
		city[k * 6 - 3] = new City(k, TextData[576], 9620, 0, new decimal(-81133568, -918922964, 0, false, 0), 0, 3.48m, 8.8f, -45f);
		city[k * 6 - 2] = new City(k, TextData[577], 9055, 0, new decimal(909770752, -1477716508, 0, false, 0), 0, 2.9m, -42.4f, -12f);
		city[k * 6 - 1] = new City(k, TextData[578], 8772, 0, new decimal(-742260736, -1757113281, 0, false, 0), 0, 2.61m, -80.9f, 22.7f);
		city[k * 6] = new City(k, TextData[579], 10186, 0, new decimal(1900675072, -2036510053, 0, false, 0), 0, 2.32m, -58.3f, 33.7f);

		k = 26;
		city[k * 6 - 5] = new City(k, TextData[580], 58805, 0, new decimal(415629312, 1828478632, 1, false, 0), 0, 6m, 44.4f, 52.6f);
		city[k * 6 - 4] = new City(k, TextData[581], 44877, 0, new decimal(993001472, -10883453, 0, false, 0), 0, 4.2m, -32.2f, -72.1f);
		city[k * 6 - 3] = new City(k, TextData[582], 52615, 0, new decimal(1570897920, -639526191, 0, false, 0), 0, 3.6m, 12.4f, 68.7f);
		city[k * 6 - 2] = new City(k, TextData[583], 49520, 0, new decimal(-576847872, -1244885865, 0, false, 0), 0, 3m, 28.6f, 40f);
		city[k * 6 - 1] = new City(k, TextData[584], 47972, 0, new decimal(496762880, -1547565701, 0, false, 0), 0, 2.7m, 47.5f, 53.3f);
		city[k * 6] = new City(k, TextData[585], 55710, 0, new decimal(1570373632, -1850245538, 0, false, 0), 0, 2.4m, 34.9f, 58.2f);

		k = 27;
		city[k * 6 - 5] = new City(k, TextData[586], 1976, 0, new decimal(-1318584320, -1791279798, 1, false, 0), 0, 6.2m, -31.4f, 5.7f);
		city[k * 6 - 4] = new City(k, TextData[587], 1508, 0, new decimal(-1980235776, 454777834, 1, false, 0), 0, 4.34m, -43.3f, -30f);
		city[k * 6 - 3] = new City(k, TextData[588], 1768, 0, new decimal(-246022144, -220431033, 0, false, 0), 0, 3.72m, -52.8f, -50.9f);
		city[k * 6 - 2] = new City(k, TextData[589], 1664, 0, new decimal(1488191488, -895639899, 0, false, 0), 0, 3.1m, -5.6f, 58.5f);
		city[k * 6 - 1] = new City(k, TextData[590], 1612, 0, new decimal(-576847872, -1244885865, 0, false, 0), 0, 2.79m, 22.2f, 16.1f);
		city[k * 6] = new City(k, TextData[591], 1872, 0, new decimal(1653080064, -1594131830, 0, false, 0), 0, 2.48m, -20.2f, 27.8f);

		k = 28;
		city[k * 6 - 5] = new City(k, TextData[592], 33480, 0, new decimal(-822870016, -1465316897, 1, false, 0), 0, 6.4m, -5.9f, -73.6f);
		city[k * 6 - 4] = new City(k, TextData[593], 25551, 0, new decimal(828112896, 687608478, 1, false, 0), 0, 4.48m, -56.4f, 39.5f);
		city[k * 6 - 3] = new City(k, TextData[594], 29956, 0, new decimal(-576323584, -34166518, 0, false, 0), 0, 3.84m, -16.5f, -18.7f);
		city[k * 6 - 2] = new City(k, TextData[595], 28194, 0, new decimal(-411435008, -732658449, 0, false, 0), 0, 3.2m, -34.8f, 15.3f);
		city[k * 6 - 1] = new City(k, TextData[596], 27313, 0, new decimal(249167872, -1105187478, 0, false, 0), 0, 2.88m, 9.8f, 51.2f);
		city[k * 6] = new City(k, TextData[597], 31718, 0, new decimal(-1815871488, -1454433444, 0, false, 0), 0, 2.56m, -51.7f, -24.2f);

		k = 29;
		city[k * 6 - 5] = new City(k, TextData[598], 9709, 0, new decimal(2068185088, -976372545, 1, false, 0), 0, 6.6m, 3.1f, 19.3f);
		city[k * 6 - 4] = new City(k, TextData[599], 7409, 0, new decimal(-1401815040, 1036854443, 1, false, 0), 0, 4.62m, 20.5f, 15.8f);
		city[k * 6 - 3] = new City(k, TextData[600], 8687, 0, new decimal(-1649934336, 268513319, 1, false, 0), 0, 3.96m, -26.2f, 18.6f);
		city[k * 6 - 2] = new City(k, TextData[601], 8176, 0, new decimal(-1898053632, -499827805, 0, false, 0), 0, 3.3m, -56.6f, 52.2f);
		city[k * 6 - 1] = new City(k, TextData[602], 7920, 0, new decimal(-1237450752, -872356835, 0, false, 0), 0, 2.97m, 59.4f, 20f);
		city[k * 6] = new City(k, TextData[603], 9198, 0, new decimal(-576847872, -1244885865, 0, false, 0), 0, 2.64m, -6.4f, 20f);

		k = 30;
		city[k * 6 - 5] = new City(k, TextData[604], 85006, 0, new decimal(-1318060032, -580560451, 1, false, 0), 0, 6.8m, 51.3f, 5.3f);
		city[k * 6 - 4] = new City(k, TextData[605], 64873, 0, new decimal(-1319108608, 1292968151, 1, false, 0), 0, 4.76m, 23.1f, -23.6f);
		city[k * 6 - 3] = new City(k, TextData[606], 76058, 0, new decimal(1158414336, 501343963, 1, false, 0), 0, 4.08m, -0.1f, -19.1f);
		city[k * 6 - 2] = new City(k, TextData[607], 71584, 0, new decimal(-659030016, -290280226, 0, false, 0), 0, 3.4m, -43.3f, 2.1f);
		city[k * 6 - 1] = new City(k, TextData[608], 69347, 0, new decimal(1157890048, -709375384, 0, false, 0), 0, 3.06m, -33.3f, 10.6f);
		city[k * 6] = new City(k, TextData[609], 80532, 0, new decimal(249167872, -1105187478, 0, false, 0), 0, 2.72m, 80.4f, -4.9f);

		k = 31;
		city[k * 6 - 5] = new City(k, TextData[610], 110269, 0, new decimal(1159987200, -161465292, 1, false, 0), 0, 7m, -13.8f, -18.9f);
		city[k * 6 - 4] = new City(k, TextData[611], 84153, 0, new decimal(-823394304, 1618931052, 1, false, 0), 0, 4.9m, 39.7f, -67.1f);
		city[k * 6 - 3] = new City(k, TextData[612], 98662, 0, new decimal(1241120768, 757457671, 1, false, 0), 0, 4.2m, -50.3f, 3.1f);
		city[k * 6 - 2] = new City(k, TextData[613], 92858, 0, new decimal(579993600, -80732646, 0, false, 0), 0, 3.5m, 57.2f, -39.1f);
		city[k * 6 - 1] = new City(k, TextData[614], 89956, 0, new decimal(-1898053632, -499827805, 0, false, 0), 0, 3.15m, -30.5f, -0.3f);
		city[k * 6] = new City(k, TextData[615], 104466, 0, new decimal(-81133568, -918922964, 0, false, 0), 0, 2.8m, -39f, 10.2f);

		k = 32;
		city[k * 6 - 5] = new City(k, TextData[616], 209817, 0, new decimal(-821821440, 956121797, 2, false, 0), 0, 7.2m, -18.8f, 3.2f);
		city[k * 6 - 4] = new City(k, TextData[617], 160123, 0, new decimal(-575275008, -1907695120, 1, false, 0), 0, 5.04m, 15.7f, 11.5f);
		city[k * 6 - 3] = new City(k, TextData[618], 187731, 0, new decimal(-493092864, 1432666537, 1, false, 0), 0, 4.32m, -36f, 51.2f);
		city[k * 6 - 2] = new City(k, TextData[619], 176688, 0, new decimal(-410910720, 478060898, 1, false, 0), 0, 3.6m, -17.3f, 45.5f);
		city[k * 6 - 1] = new City(k, TextData[620], 171166, 0, new decimal(993001472, -10883453, 0, false, 0), 0, 3.26m, 24.2f, 9.1f);
		city[k * 6] = new City(k, TextData[621], 198774, 0, new decimal(-328728576, -476544741, 0, false, 0), 0, 2.88m, -21f, 69.1f);

		k = 33;
		city[k * 6 - 5] = new City(k, TextData[622], 20688, 0, new decimal(-1730019328, 1771029050, 2, false, 0), 0, 7.4m, -5.2f, -40f);
		city[k * 6 - 4] = new City(k, TextData[623], 15788, 0, new decimal(3145728, -1325618510, 1, false, 0), 0, 5.18m, -15.3f, -49.9f);
		city[k * 6 - 3] = new City(k, TextData[624], 18511, 0, new decimal(-1897005056, 1921610889, 1, false, 0), 0, 4.44m, -29.6f, -32.3f);
		city[k * 6 - 2] = new City(k, TextData[625], 17422, 0, new decimal(497811456, 873872993, 1, false, 0), 0, 3.7m, -56.3f, -29.2f);
		city[k * 6 - 1] = new City(k, TextData[626], 16877, 0, new decimal(332398592, 361645577, 1, false, 0), 0, 3.33m, -29.8f, -34.7f);
		city[k * 6] = new City(k, TextData[627], 19600, 0, new decimal(166985728, -150581839, 0, false, 0), 0, 2.96m, 66.8f, -4.1f);
		
		k = 34;
		city[k * 6 - 5] = new City(k, TextData[628], 21063, 0, new decimal(-821297152, -2128126152, 2, false, 0), 0, 7.6m, -48.8f, 32.3f);
		city[k * 6 - 4] = new City(k, TextData[629], 16074, 0, new decimal(85852160, -1069504802, 1, false, 0), 0, 5.32m, 71f, -22.4f);
		city[k * 6 - 3] = new City(k, TextData[630], 18846, 0, new decimal(911343616, -2140525763, 1, false, 0), 0, 4.56m, 59.1f, -25.4f);
		city[k * 6 - 2] = new City(k, TextData[631], 17737, 0, new decimal(1736835072, 1083420572, 1, false, 0), 0, 3.8m, -1.3f, 6.1f);
		city[k * 6 - 1] = new City(k, TextData[632], 17183, 0, new decimal(2097152, 547910092, 1, false, 0), 0, 3.42m, 52.1f, -19f);
		city[k * 6] = new City(k, TextData[633], 19954, 0, new decimal(-1732640768, 12399611, 1, false, 0), 0, 3.04m, -12f, 13.6f);
		
		k = 35;
		city[k * 6 - 5] = new City(k, TextData[634], 9247, 0, new decimal(252837888, -1220086641, 2, false, 0), 0, 7.8m, 11.2f, -16.5f);
		city[k * 6 - 4] = new City(k, TextData[635], 7057, 0, new decimal(-492044288, -440862065, 1, false, 0), 0, 5.46m, -25.2f, 56.3f);
		city[k * 6 - 3] = new City(k, TextData[636], 8273, 0, new decimal(-1648885760, -1605015283, 1, false, 0), 0, 4.68m, 63f, -18.9f);
		city[k * 6 - 2] = new City(k, TextData[637], 7787, 0, new decimal(1489240064, 1525798795, 1, false, 0), 0, 3.9m, 88.1f, -9.5f);
		city[k * 6 - 1] = new City(k, TextData[638], 7543, 0, new decimal(910819328, 943722186, 1, false, 0), 0, 3.51m, -75f, 39.8f);
		city[k * 6] = new City(k, TextData[639], 8760, 0, new decimal(332398592, 361645577, 1, false, 0), 0, 3.12m, -17.6f, 19.3f);
			
		k = 36;
		city[k * 6 - 5] = new City(k, TextData[640], 128549, 0, new decimal(-655360000, -405179389, 2, false, 0), 0, 8m, -4.6f, -17.9f);
		city[k * 6 - 4] = new City(k, TextData[641], 98103, 0, new decimal(86376448, 141214545, 2, false, 0), 0, 5.6m, -5.7f, -0.9f);
		city[k * 6 - 3] = new City(k, TextData[642], 115018, 0, new decimal(1242169344, -1116070931, 1, false, 0), 0, 4.8m, -13f, 18.2f);
		city[k * 6 - 2] = new City(k, TextData[643], 108252, 0, new decimal(-327680000, 1944893953, 1, false, 0), 0, 4m, -3.3f, 25.2f);
		city[k * 6 - 1] = new City(k, TextData[644], 104869, 0, new decimal(250216448, 1316251216, 1, false, 0), 0, 3.6m, -2f, -6.9f);
		city[k * 6] = new City(k, TextData[645], 121784, 0, new decimal(828112896, 687608478, 1, false, 0), 0, 3.2m, -6.9f, -3.1f);
		
		k = 37;
		city[k * 6 - 5] = new City(k, TextData[646], 35184, 0, new decimal(-1893859328, 595992379, 3, false, 0), 0, 8.2m, -63.7f, -38.6f);
		city[k * 6 - 4] = new City(k, TextData[647], 26851, 0, new decimal(-78512128, 839706475, 2, false, 0), 0, 5.74m, -38.1f, 40f);
		city[k * 6 - 3] = new City(k, TextData[648], 31480, 0, new decimal(-905052160, -510711258, 1, false, 0), 0, 4.92m, -48.9f, -2.8f);
		city[k * 6 - 2] = new City(k, TextData[649], 29628, 0, new decimal(-1731592192, -1861128991, 1, false, 0), 0, 4.1m, -9.9f, -4f);
		city[k * 6 - 1] = new City(k, TextData[650], 28702, 0, new decimal(2621440, 1758629439, 1, false, 0), 0, 3.69m, 34.2f, 10.1f);
		city[k * 6] = new City(k, TextData[651], 33332, 0, new decimal(1736835072, 1083420572, 1, false, 0), 0, 3.28m, 8.1f, 31.5f);

		k = 38;
		city[k * 6 - 5] = new City(k, TextData[652], 236873, 0, new decimal(1988624384, 1736862533, 3, false, 0), 0, 8.4m, -59f, 44.3f);
		city[k * 6 - 4] = new City(k, TextData[653], 180771, 0, new decimal(1738932224, 1631330664, 2, false, 0), 0, 5.88m, -52.6f, -5.1f);
		city[k * 6 - 3] = new City(k, TextData[654], 211939, 0, new decimal(-1069940736, 187780673, 2, false, 0), 0, 5.04m, -21.1f, 33.2f);
		city[k * 6 - 2] = new City(k, TextData[655], 199472, 0, new decimal(-1153171456, -1279052382, 1, false, 0), 0, 4.2m, -26.2f, -12.7f);
		city[k * 6 - 1] = new City(k, TextData[656], 193238, 0, new decimal(168034304, -2024110441, 1, false, 0), 0, 3.78m, -57.5f, -10.1f);
		city[k * 6] = new City(k, TextData[657], 224406, 0, new decimal(-1236402176, 1549081859, 1, false, 0), 0, 3.36m, -73f, 77.8f);

		k = 39;
		city[k * 6 - 5] = new City(k, TextData[658], 114674, 0, new decimal(1080426496, -1743197510, 3, false, 0), 0, 8.6m, -6.2f, 34.2f);
		city[k * 6 - 4] = new City(k, TextData[659], 87514, 0, new decimal(-1977614336, -2081560023, 2, false, 0), 0, 6.02m, 50.4f, 24.8f);
		city[k * 6 - 3] = new City(k, TextData[660], 102603, 0, new decimal(1821114368, 676725025, 2, false, 0), 0, 5.16m, -4.3f, -29f);
		city[k * 6 - 2] = new City(k, TextData[661], 96568, 0, new decimal(-244449280, -883240288, 1, false, 0), 0, 4.3m, -69.8f, 28.7f);
		city[k * 6 - 1] = new City(k, TextData[662], 93550, 0, new decimal(-492568576, -1651581412, 1, false, 0), 0, 3.87m, 38.3f, 7.8f);
		city[k * 6] = new City(k, TextData[663], 108639, 0, new decimal(-740687872, 1875044760, 1, false, 0), 0, 3.44m, 70.9f, 1.2f);

		k = 40;
		city[k * 6 - 5] = new City(k, TextData[664], 12466, 0, new decimal(-1479802880, -1207687030, 3, false, 0), 0, 8.8m, -31.3f, -32.4f);
		city[k * 6 - 4] = new City(k, TextData[665], 9513, 0, new decimal(1656750080, -1709030993, 2, false, 0), 0, 6.16m, 1.9f, -20.5f);
		city[k * 6 - 3] = new City(k, TextData[666], 11154, 0, new decimal(747503616, 979404862, 2, false, 0), 0, 5.28m, 10f, -32.4f);
		city[k * 6 - 2] = new City(k, TextData[667], 10498, 0, new decimal(1407582208, -603843515, 1, false, 0), 0, 4.4m, -4.9f, 23.4f);
		city[k * 6 - 1] = new City(k, TextData[668], 10170, 0, new decimal(-1979187200, -1418750768, 1, false, 0), 0, 3.96m, -15.5f, -72.2f);
		city[k * 6] = new City(k, TextData[669], 11810, 0, new decimal(498335744, 2084592340, 1, false, 0), 0, 3.52m, -26f, 78.6f);

		k = 41;
		city[k * 6 - 5] = new City(k, TextData[670], 353681, 0, new decimal(173277184, 1493148437, 4, false, 0), 0, 9m, 16.9f, 25.7f);
		city[k * 6 - 4] = new City(k, TextData[671], 269915, 0, new decimal(1492385792, 200180285, 3, false, 0), 0, 6.3m, 4.7f, 72.9f);
		city[k * 6 - 3] = new City(k, TextData[672], 316452, 0, new decimal(-1068892160, -1685747929, 2, false, 0), 0, 5.4m, 14.7f, 13.8f);
		city[k * 6 - 2] = new City(k, TextData[673], 297837, 0, new decimal(-2060845056, 746574218, 2, false, 0), 0, 4.5m, -45.4f, -11.5f);
		city[k * 6 - 1] = new City(k, TextData[674], 288530, 0, new decimal(-409337856, -184748357, 1, false, 0), 0, 4.05m, 51.3f, 53.9f);
		city[k * 6] = new City(k, TextData[675], 335067, 0, new decimal(1242169344, -1116070931, 1, false, 0), 0, 3.6m, -3.4f, -0.2f);

		k = 42;
		city[k * 6 - 5] = new City(k, TextData[676], 53876, 0, new decimal(586285056, 1562997630, 4, false, 0), 0, 9.2m, 0.4f, 47.5f);
		city[k * 6 - 4] = new City(k, TextData[677], 41116, 0, new decimal(-1233256448, 223463349, 3, false, 0), 0, 6.44m, -39.4f, -9.7f);
		city[k * 6 - 3] = new City(k, TextData[678], 48205, 0, new decimal(2069757952, -1639181800, 2, false, 0), 0, 5.52m, -18.2f, -25.6f);
		city[k * 6 - 2] = new City(k, TextData[679], 45369, 0, new decimal(-491520000, 769857282, 2, false, 0), 0, 4.6m, -5.2f, 19f);
		city[k * 6 - 1] = new City(k, TextData[680], 43951, 0, new decimal(1159987200, -161465292, 1, false, 0), 0, 4.14m, 17.8f, 13.1f);
		city[k * 6] = new City(k, TextData[681], 51040, 0, new decimal(-1483472896, -1092787867, 1, false, 0), 0, 3.68m, 16.2f, 26.5f);

		k = 43;
		city[k * 6 - 5] = new City(k, TextData[682], 3385, 0, new decimal(587333632, -310530972, 4, false, 0), 0, 9.4m, 42.9f, 6.1f);
		city[k * 6 - 4] = new City(k, TextData[683], 2583, 0, new decimal(1658322944, 1923127048, 3, false, 0), 0, 6.58m, 17f, 8.3f);
		city[k * 6 - 3] = new City(k, TextData[684], 3029, 0, new decimal(583663616, -195631809, 2, false, 0), 0, 5.64m, 54.3f, 2.3f);
		city[k * 6 - 2] = new City(k, TextData[685], 2850, 0, new decimal(-490995712, 1980576629, 2, false, 0), 0, 4.7m, 46.8f, 0.3f);
		city[k * 6 - 1] = new City(k, TextData[686], 2761, 0, new decimal(1903820800, 932838733, 2, false, 0), 0, 4.23m, 76.7f, -64f);
		city[k * 6] = new City(k, TextData[687], 3207, 0, new decimal(-1565655040, -138182228, 1, false, 0), 0, 3.76m, 52.8f, 49.3f);

		k = 44;
		city[k * 6 - 5] = new City(k, TextData[688], 84844, 0, new decimal(1496055808, 85281122, 5, false, 0), 0, 9.6m, 7.5f, 49.3f);
		city[k * 6 - 4] = new City(k, TextData[689], 64749, 0, new decimal(-984612864, -2092443476, 3, false, 0), 0, 6.72m, -9.1f, 35.5f);
		city[k * 6 - 3] = new City(k, TextData[690], 75913, 0, new decimal(-902955008, 37198834, 3, false, 0), 0, 5.76m, -15.2f, -6.3f);
		city[k * 6 - 2] = new City(k, TextData[691], 71448, 0, new decimal(748027904, -2104843087, 2, false, 0), 0, 4.8m, 35.7f, 40.3f);
		city[k * 6 - 1] = new City(k, TextData[692], 69215, 0, new decimal(4194304, 1095820184, 2, false, 0), 0, 4.32m, 24f, 32.1f);
		city[k * 6] = new City(k, TextData[693], 80379, 0, new decimal(829685760, 24799223, 2, false, 0), 0, 3.84m, 14.1f, 59.4f);

		k = 45;
		city[k * 6 - 5] = new City(k, TextData[694], 517731, 0, new decimal(-1889665024, 1691812563, 5, false, 0), 0, 9.8m, 17.2f, 24.4f);
		city[k * 6 - 4] = new City(k, TextData[695], 395110, 0, new decimal(1328545792, -974856386, 3, false, 0), 0, 6.86m, 42.9f, -28f);
		city[k * 6 - 3] = new City(k, TextData[696], 463233, 0, new decimal(584187904, 1015087538, 3, false, 0), 0, 5.88m, 42.9f, 35.7f);
		city[k * 6 - 2] = new City(k, TextData[697], 435984, 0, new decimal(-1729495040, -1313218899, 2, false, 0), 0, 4.9m, -40.3f, 20.9f);
		city[k * 6 - 1] = new City(k, TextData[698], 422359, 0, new decimal(1408630784, 1817595179, 2, false, 0), 0, 4.41m, -5.7f, 34.8f);
		city[k * 6] = new City(k, TextData[699], 490482, 0, new decimal(1821114368, 676725025, 2, false, 0), 0, 3.92m, 12.9f, 33.9f);
		
		k = 46;
		// Country 46 reaches a base multiplier of 10 (1 + 0.2 × 45), and its sixth city gets 10 ×
		// 0.4 = 4.
		city[k * 6 - 5] = new City(k, TextData[700], 17675, 0, new decimal(1331691520, 1994492400, 5, false, 0), 0, 10m, -10.8f, 16.6f);
		city[k * 6 - 4] = new City(k, TextData[701], 13489, 0, new decimal(-158072832, -742025743, 3, false, 0), 0, 7m, 59.3f, 15f);
		city[k * 6 - 3] = new City(k, TextData[702], 15814, 0, new decimal(253886464, 1201352053, 3, false, 0), 0, 6m, 19.6f, -33.6f);
		city[k * 6 - 2] = new City(k, TextData[703], 14884, 0, new decimal(665845760, -1150237448, 2, false, 0), 0, 5m, -38.1f, -43.2f);
		city[k * 6 - 1] = new City(k, TextData[704], 14419, 0, new decimal(-490995712, 1980576629, 2, false, 0), 0, 4.5m, 34.7f, 43.1f);
		city[k * 6] = new City(k, TextData[705], 16745, 0, new decimal(1077805056, 793140347, 2, false, 0), 0, 4m, 21.4f, 28.9f);
		
		k = 47;
		city[k * 6 - 5] = new City(k, TextData[706], 83280, 0, new decimal(1747320832, -471996264, 6, false, 0), 0, 10.2m, 12.9f, 6.4f);
		city[k * 6 - 4] = new City(k, TextData[707], 63555, 0, new decimal(834928640, -752909195, 4, false, 0), 0, 7.14m, -6.8f, 62.8f);
		city[k * 6 - 3] = new City(k, TextData[708], 74513, 0, new decimal(1824784384, 561825862, 4, false, 0), 0, 6.12m, 7.6f, 52.7f);
		city[k * 6 - 2] = new City(k, TextData[709], 70130, 0, new decimal(88997888, 1899843984, 3, false, 0), 0, 5.1m, 66.2f, -49.8f);
		city[k * 6 - 1] = new City(k, TextData[710], 67939, 0, new decimal(5767168, 433010929, 3, false, 0), 0, 4.59m, 3.9f, -8.5f);
		city[k * 6] = new City(k, TextData[711], 78897, 0, new decimal(-1646788608, -1057105191, 2, false, 0), 0, 4.08m, 28.6f, 43.9f);
		
		k = 48;
		city[k * 6 - 5] = new City(k, TextData[712], 452530, 0, new decimal(-1802764288, -1251220841, 7, false, 0), 0, 10.4m, 8.1f, 75f);
		city[k * 6 - 4] = new City(k, TextData[713], 345352, 0, new decimal(-1889665024, 1691812563, 5, false, 0), 0, 7.28m, -14.6f, 69.5f);
		city[k * 6 - 3] = new City(k, TextData[714], 404895, 0, new decimal(-1395523584, -1614382577, 4, false, 0), 0, 6.24m, -20.7f, 60.5f);
		city[k * 6 - 2] = new City(k, TextData[715], 381078, 0, new decimal(-901382144, -625610421, 3, false, 0), 0, 5.2m, 30.5f, 71.6f);
		city[k * 6 - 1] = new City(k, TextData[716], 369169, 0, new decimal(-654311424, 2016259305, 3, false, 0), 0, 4.68m, 40f, 76.3f);
		city[k * 6] = new City(k, TextData[717], 428713, 0, new decimal(-1976565760, 339878671, 3, false, 0), 0, 4.16m, 21.5f, 68.1f);

		k = 49;
		city[k * 6 - 5] = new City(k, TextData[718], 50864, 0, new decimal(14680064, -459596652, 7, false, 0), 0, 10.6m, 25.6f, 53f);
		city[k * 6 - 4] = new City(k, TextData[719], 38817, 0, new decimal(1414397952, -2044361188, 5, false, 0), 0, 7.42m, 25.6f, -3.8f);
		city[k * 6 - 3] = new City(k, TextData[720], 45510, 0, new decimal(-73793536, -1148721290, 4, false, 0), 0, 6.36m, 41.9f, 31.8f);
		city[k * 6 - 2] = new City(k, TextData[721], 42833, 0, new decimal(7340032, -229798326, 3, false, 0), 0, 5.3m, -31.1f, -53.3f);
		city[k * 6 - 1] = new City(k, TextData[722], 41495, 0, new decimal(1410727936, -1929462025, 3, false, 0), 0, 4.77m, 46.9f, 17f);
		city[k * 6] = new City(k, TextData[723], 48187, 0, new decimal(-1480851456, 665841572, 3, false, 0), 0, 4.24m, 13.2f, -0.6f);

		k = 50;
		city[k * 6 - 5] = new City(k, TextData[724], 2201, 0, new decimal(-315621376, -273332138, 7, false, 0), 0, 10.8m, 35.7f, -5.7f);
		city[k * 6 - 4] = new City(k, TextData[725], 1679, 0, new decimal(-2054553600, -1904662802, 5, false, 0), 0, 7.56m, 20.1f, -11.2f);
		city[k * 6 - 3] = new City(k, TextData[726], 1969, 0, new decimal(-817102848, -1032305968, 4, false, 0), 0, 6.48m, 33.3f, -34.4f);
		city[k * 6 - 2] = new City(k, TextData[727], 1853, 0, new decimal(1989672960, -136666069, 3, false, 0), 0, 5.4m, 28.4f, 34.7f);
		city[k * 6 - 1] = new City(k, TextData[728], 1795, 0, new decimal(-901906432, -1836329768, 3, false, 0), 0, 4.86m, 27.2f, 23.7f);
		city[k * 6] = new City(k, TextData[729], 2085, 0, new decimal(-1067843584, 735690765, 3, false, 0), 0, 4.32m, -34.8f, 10.7f);
		
		k = 51;
		city[k * 6 - 5] = new City(k, TextData[730], 244191, 0, new decimal(2081292288, -773159942, 8, false, 0), 0, 11m, -27.6f, -14.8f);
		city[k * 6 - 4] = new City(k, TextData[731], 186356, 0, new decimal(754843648, 749606536, 6, false, 0), 0, 7.7m, 25.5f, -37.7f);
		city[k * 6 - 3] = new City(k, TextData[732], 218486, 0, new decimal(-1642070016, 1249434340, 5, false, 0), 0, 6.6m, 33.3f, -65.3f);
		city[k * 6 - 2] = new City(k, TextData[733], 205634, 0, new decimal(255983616, 1749262145, 4, false, 0), 0, 5.5m, 9f, -53.1f);
		city[k * 6 - 1] = new City(k, TextData[734], 199208, 0, new decimal(1989672960, -136666069, 3, false, 0), 0, 4.95m, -53.1f, 52.3f);
		city[k * 6] = new City(k, TextData[735], 231338, 0, new decimal(-2140930048, -2045877347, 3, false, 0), 0, 4.4m, 9.4f, -37.6f);
		
		k = 52;
		city[k * 6 - 5] = new City(k, TextData[736], 45294, 0, new decimal(1916403712, -74668011, 8, false, 0), 0, 11.2m, 20.5f, -34.1f);
		city[k * 6 - 4] = new City(k, TextData[737], 34566, 0, new decimal(-649068544, 1238550887, 6, false, 0), 0, 7.84m, 72.3f, -13.3f);
		city[k * 6 - 3] = new City(k, TextData[738], 40526, 0, new decimal(835977216, 1668529499, 5, false, 0), 0, 6.72m, -15.5f, 39.8f);
		city[k * 6 - 2] = new City(k, TextData[739], 38142, 0, new decimal(-1973944320, 2098508110, 4, false, 0), 0, 5.6m, 42.9f, -39.2f);
		city[k * 6 - 1] = new City(k, TextData[740], 36950, 0, new decimal(916062208, 166013768, 4, false, 0), 0, 5.04m, 26f, -48f);
		city[k * 6] = new City(k, TextData[741], 42910, 0, new decimal(-488898560, -1766480575, 3, false, 0), 0, 4.48m, 48.8f, 26.3f);

		k = 53;
		city[k * 6 - 5] = new City(k, TextData[742], 14984, 0, new decimal(-643825664, 460842469, 9, false, 0), 0, 11.4m, -28.1f, 14.6f);
		city[k * 6 - 4] = new City(k, TextData[743], 11435, 0, new decimal(672661504, 1704212175, 6, false, 0), 0, 7.98m, 30.5f, -22.3f);
		city[k * 6 - 3] = new City(k, TextData[744], 13407, 0, new decimal(175374336, 2041058529, 5, false, 0), 0, 6.84m, -28.7f, -36f);
		city[k * 6 - 2] = new City(k, TextData[745], 12618, 0, new decimal(-321912832, -1917062414, 4, false, 0), 0, 5.7m, 60.1f, -25.3f);
		city[k * 6 - 1] = new City(k, TextData[746], 12224, 0, new decimal(172752896, 282429090, 4, false, 0), 0, 5.13m, -69.7f, 17.9f);
		city[k * 6] = new City(k, TextData[747], 14196, 0, new decimal(-819200000, -1580216060, 3, false, 0), 0, 4.56m, -4f, 8.9f);
		
		k = 54;
		city[k * 6 - 5] = new City(k, TextData[748], 173289, 0, new decimal(-2130444288, 693673113, 9, false, 0), 0, 11.6m, -3.4f, 58.4f);
		city[k * 6 - 4] = new City(k, TextData[749], 132247, 0, new decimal(672661504, 1704212175, 6, false, 0), 0, 8.12m, -21.2f, 53.8f);
		city[k * 6 - 3] = new City(k, TextData[750], 155048, 0, new decimal(175374336, 2041058529, 5, false, 0), 0, 6.96m, -41.8f, 70.5f);
		city[k * 6 - 2] = new City(k, TextData[751], 145928, 0, new decimal(-321912832, -1917062414, 4, false, 0), 0, 5.8m, 38.6f, 59.8f);
		city[k * 6 - 1] = new City(k, TextData[752], 141367, 0, new decimal(-1313865728, 515259733, 4, false, 0), 0, 5.22m, -3.8f, 62.3f);
		city[k * 6] = new City(k, TextData[753], 164169, 0, new decimal(-819200000, -1580216060, 3, false, 0), 0, 4.64m, -32.1f, 44f);
		
		k = 55;
		city[k * 6 - 5] = new City(k, TextData[754], 25071, 0, new decimal(-1138491392, -1738649034, 9, false, 0), 0, 11.8m, -2.7f, -9.5f);
		city[k * 6 - 4] = new City(k, TextData[755], 19133, 0, new decimal(342884352, -1193771259, 6, false, 0), 0, 8.26m, -21.2f, 51.2f);
		city[k * 6 - 3] = new City(k, TextData[756], 22432, 0, new decimal(1332215808, -1089755549, 5, false, 0), 0, 7.08m, -16.6f, -9.8f);
		city[k * 6 - 2] = new City(k, TextData[757], 21113, 0, new decimal(-1973420032, -985739839, 4, false, 0), 0, 5.9m, -12.9f, -1f);
		city[k * 6 - 1] = new City(k, TextData[758], 20453, 0, new decimal(-1478754304, 1213751664, 4, false, 0), 0, 5.31m, -28.4f, -26.3f);
		city[k * 6] = new City(k, TextData[759], 23752, 0, new decimal(-984088576, -881724129, 3, false, 0), 0, 4.72m, -25.6f, 4.5f);
		
		k = 56;
		city[k * 6 - 5] = new City(k, TextData[760], 62929, 0, new decimal(-1468268544, -341665172, 9, false, 0), 0, 12m, 2.9f, 55.3f);
		city[k * 6 - 4] = new City(k, TextData[761], 48025, 0, new decimal(-1308622848, -262448685, 6, false, 0), 0, 8.4m, 11f, -59.9f);
		city[k * 6 - 3] = new City(k, TextData[762], 56305, 0, new decimal(-319291392, -158432975, 5, false, 0), 0, 7.2m, 31.6f, 1.3f);
		city[k * 6 - 2] = new City(k, TextData[763], 52993, 0, new decimal(-2138308608, -287247908, 4, false, 0), 0, 6m, 21.8f, 10.4f);
		city[k * 6 - 1] = new City(k, TextData[764], 51337, 0, new decimal(-1643642880, 1912243595, 4, false, 0), 0, 5.4m, 13.9f, 56.5f);
		city[k * 6] = new City(k, TextData[765], 59617, 0, new decimal(-1148977152, -183232198, 3, false, 0), 0, 4.8m, 42.6f, -37.6f);
		
		k = 57;
		city[k * 6 - 5] = new City(k, TextData[766], 17497, 0, new decimal(-1633157120, 356826759, 10, false, 0), 0, 12.2m, -26.3f, -23.4f);
		city[k * 6 - 4] = new City(k, TextData[767], 13353, 0, new decimal(13107200, 203212603, 7, false, 0), 0, 8.54m, -13.7f, 46.2f);
		city[k * 6 - 3] = new City(k, TextData[768], 15655, 0, new decimal(1002438656, 307228313, 6, false, 0), 0, 7.32m, -4.6f, 22.4f);
		city[k * 6 - 2] = new City(k, TextData[769], 14734, 0, new decimal(-816578560, 178413379, 5, false, 0), 0, 6.1m, -8.5f, 66.4f);
		city[k * 6 - 1] = new City(k, TextData[770], 14273, 0, new decimal(-321912832, -1917062414, 4, false, 0), 0, 5.49m, -19.3f, -33.9f);
		city[k * 6] = new City(k, TextData[771], 16576, 0, new decimal(1659371520, 49598446, 4, false, 0), 0, 4.88m, -10.2f, 4.1f);

		k = 58;
		city[k * 6 - 5] = new City(k, TextData[772], 27359, 0, new decimal(-1300758528, 718472336, 11, false, 0), 0, 12.4m, 1.9f, 4.1f);
		city[k * 6 - 4] = new City(k, TextData[773], 20879, 0, new decimal(675282944, -832125682, 7, false, 0), 0, 8.68m, 34.3f, -35.2f);
		city[k * 6 - 3] = new City(k, TextData[774], 24479, 0, new decimal(1829502976, -1426601903, 6, false, 0), 0, 7.44m, -24.4f, -19.4f);
		city[k * 6 - 2] = new City(k, TextData[775], 23039, 0, new decimal(1497104384, -1788247480, 5, false, 0), 0, 6.2m, -49.3f, 22.9f);
		city[k * 6 - 1] = new City(k, TextData[776], 22319, 0, new decimal(670040064, -54417264, 4, false, 0), 0, 5.58m, 36f, 35f);
		city[k * 6] = new City(k, TextData[777], 25919, 0, new decimal(-1643642880, 1912243595, 4, false, 0), 0, 4.96m, -30.7f, 61.3f);

		k = 59;
		city[k * 6 - 5] = new City(k, TextData[778], 64247, 0, new decimal(1177812992, -1946680454, 11, false, 0), 0, 12.6m, -2.9f, -73.5f);
		city[k * 6 - 4] = new City(k, TextData[779], 49031, 0, new decimal(1832124416, 332027536, 8, false, 0), 0, 8.82m, -10.2f, -48.7f);
		city[k * 6 - 3] = new City(k, TextData[780], 57484, 0, new decimal(-1308622848, -262448685, 6, false, 0), 0, 7.56m, -22f, -72.7f);
		city[k * 6 - 2] = new City(k, TextData[781], 54103, 0, new decimal(1332215808, -1089755549, 5, false, 0), 0, 6.3m, 3.8f, 23.9f);
		city[k * 6 - 1] = new City(k, TextData[782], 52412, 0, new decimal(-981467136, 876905310, 5, false, 0), 0, 5.67m, -28.5f, -30.7f);
		city[k * 6] = new City(k, TextData[783], 60866, 0, new decimal(-1808531456, -1684231770, 4, false, 0), 0, 5.04m, -11.2f, -51.6f);
		
		k = 60;
		city[k * 6 - 5] = new City(k, TextData[784], 143659, 0, new decimal(-308805632, -1713849811, 11, false, 0), 0, 12.8m, -6.5f, 9.2f);
		city[k * 6 - 4] = new City(k, TextData[785], 109634, 0, new decimal(345505792, 564858180, 8, false, 0), 0, 8.96m, -10.1f, 21.5f);
		city[k * 6 - 3] = new City(k, TextData[786], 128537, 0, new decimal(-1308622848, -262448685, 6, false, 0), 0, 7.68m, -6.1f, -26f);
		city[k * 6 - 2] = new City(k, TextData[787], 120976, 0, new decimal(-154402816, -856924906, 5, false, 0), 0, 6.4m, -6.5f, 18.5f);
		city[k * 6 - 1] = new City(k, TextData[788], 117195, 0, new decimal(-981467136, 876905310, 5, false, 0), 0, 5.76m, -2.7f, 2.3f);
		city[k * 6] = new City(k, TextData[789], 136098, 0, new decimal(-1808531456, -1684231770, 4, false, 0), 0, 5.12m, -86.2f, 37.2f);
		
		k = 61;
		// Countries 61 to 80 take city names from TextData[4009] onward, six consecutive entries
		// per country, so country 61 uses [4009] to [4014].
		city[k * 6 - 5] = new City(k, TextData[4009], 216392, 0, new decimal(1677721600, -524897369, 13, false, 0), 0, 13m, -13.2f, 7.4f);
		city[k * 6 - 4] = new City(k, TextData[4010], 165142, 0, new decimal(183238656, -1272987746, 9, false, 0), 0, 9.1m, -24.1f, 29.6f);
		city[k * 6 - 3] = new City(k, TextData[4011], 193614, 0, new decimal(180617216, 1263350111, 8, false, 0), 0, 7.8m, -32f, -4.7f);
		city[k * 6 - 2] = new City(k, TextData[4012], 182225, 0, new decimal(-1308622848, -262448685, 6, false, 0), 0, 6.5m, -19.6f, 65.3f);
		city[k * 6 - 1] = new City(k, TextData[4013], 176531, 0, new decimal(837550080, 1005720244, 6, false, 0), 0, 5.85m, 0.5f, 36.2f);
		city[k * 6] = new City(k, TextData[4014], 205003, 0, new decimal(-1311244288, -2021078124, 5, false, 0), 0, 5.2m, -24f, 63.4f);

		k = 62;
		city[k * 6 - 5] = new City(k, TextData[4015], 13351, 0, new decimal(-1292894208, 1699393357, 15, false, 0), 0, 13.2m, 53.3f, -3.5f);
		city[k * 6 - 4] = new City(k, TextData[4016], 10189, 0, new decimal(2002255872, -1144172813, 10, false, 0), 0, 9.24m, -15.8f, -5.1f);
		city[k * 6 - 3] = new City(k, TextData[4017], 11946, 0, new decimal(677904384, 926503757, 9, false, 0), 0, 7.92m, -3.9f, -55.8f);
		city[k * 6 - 2] = new City(k, TextData[4018], 11244, 0, new decimal(-646447104, -1297786970, 7, false, 0), 0, 6.6m, -8.9f, -28.7f);
		city[k * 6 - 1] = new City(k, TextData[4019], 10892, 0, new decimal(177995776, -495279328, 6, false, 0), 0, 5.94m, 51.1f, -42.7f);
		city[k * 6] = new City(k, TextData[4020], 12649, 0, new decimal(-484179968, 540058956, 6, false, 0), 0, 5.28m, 29.3f, -39.5f);

		k = 63;
		city[k * 6 - 5] = new City(k, TextData[4021], 231627, 0, new decimal(-1782317056, -1277806564, 18, false, 0), 0, 13.4m, -65.8f, -66.1f);
		city[k * 6 - 4] = new City(k, TextData[4022], 176768, 0, new decimal(1015545856, 510440916, 13, false, 0), 0, 9.38m, 36.7f, 38.5f);
		city[k * 6 - 3] = new City(k, TextData[4023], 207245, 0, new decimal(1507590144, 951302980, 11, false, 0), 0, 8.04m, 44.7f, 46.5f);
		city[k * 6 - 2] = new City(k, TextData[4024], 195054, 0, new decimal(1999634432, 1392165044, 9, false, 0), 0, 6.7m, 67.8f, -13f);
		city[k * 6 - 1] = new City(k, TextData[4025], 188959, 0, new decimal(1502347264, 1729011398, 8, false, 0), 0, 6.03m, 5.9f, -59.5f);
		city[k * 6] = new City(k, TextData[4026], 219436, 0, new decimal(1005060096, 2065857752, 7, false, 0), 0, 5.36m, 10.7f, -0.3f);

		k = 64;
		city[k * 6 - 5] = new City(k, TextData[4027], 151258, 0, new decimal(1858338816, 738452742, 22, false, 0), 0, 13.6m, 38f, 44f);
		city[k * 6 - 4] = new City(k, TextData[4028], 115434, 0, new decimal(28835840, -2129912651, 15, false, 0), 0, 9.52m, -21.5f, -64.1f);
		city[k * 6 - 3] = new City(k, TextData[4029], 135336, 0, new decimal(850657280, 1208932847, 13, false, 0), 0, 8.16m, 52.1f, 17.7f);
		city[k * 6 - 2] = new City(k, TextData[4030], 127375, 0, new decimal(1672478720, 252811049, 11, false, 0), 0, 6.8m, 29f, 48.2f);
		city[k * 6 - 1] = new City(k, TextData[4031], 123395, 0, new decimal(1340080128, -108834528, 9, false, 0), 0, 6.16m, 40.7f, 42.4f);
		city[k * 6] = new City(k, TextData[4032], 143297, 0, new decimal(-1800667136, -703310749, 8, false, 0), 0, 5.44m, -20.1f, 3.7f);

		k = 65;
		city[k * 6 - 5] = new City(k, TextData[4033], 132, 0, new decimal(874250240, -143271386, 25, false, 0), 0, 13.8m, -6.5f, -5.1f);
		city[k * 6 - 4] = new City(k, TextData[4034], 101, 0, new decimal(198967296, 688854296, 18, false, 0), 0, 9.66m, 20.3f, 7.2f);
		city[k * 6 - 3] = new City(k, TextData[4035], 118, 0, new decimal(-1457782784, -1897082008, 15, false, 0), 0, 8.28m, -39.4f, 12.5f);
		city[k * 6 - 2] = new City(k, TextData[4036], 112, 0, new decimal(1180434432, -188051015, 12, false, 0), 0, 6.9m, -27.3f, 20.4f);
		city[k * 6 - 1] = new City(k, TextData[4037], 108, 0, new decimal(-1795424256, -1481019167, 11, false, 0), 0, 6.21m, -22f, 49.8f);
		city[k * 6] = new City(k, TextData[4038], 125, 0, new decimal(-476315648, 1520979977, 10, false, 0), 0, 5.52m, -8.6f, -10.1f);

		k = 66;
		city[k * 6 - 5] = new City(k, TextData[4039], 8188, 0, new decimal(1209270272, 1977003630, 28, false, 0), 0, 14m, 60.3f, -17.7f);
		city[k * 6 - 4] = new City(k, TextData[4040], 6249, 0, new decimal(-128188416, -450499700, 19, false, 0), 0, 9.8m, -5.1f, -0.6f);
		city[k * 6 - 3] = new City(k, TextData[4041], 7326, 0, new decimal(-133431296, 327208718, 17, false, 0), 0, 8.4m, 2.1f, -33.9f);
		city[k * 6 - 2] = new City(k, TextData[4042], 6895, 0, new decimal(1347944448, 872086493, 14, false, 0), 0, 7m, -9.9f, 51f);
		city[k * 6 - 1] = new City(k, TextData[4043], 6680, 0, new decimal(1345323008, -886542946, 12, false, 0), 0, 6.3m, -52f, -28.3f);
		city[k * 6] = new City(k, TextData[4044], 7757, 0, new decimal(1342701568, 1649794911, 11, false, 0), 0, 5.6m, 60.6f, -0.8f);

		k = 67;
		city[k * 6 - 5] = new City(k, TextData[4045], 3946, 0, new decimal(-109838336, -1024995515, 29, false, 0), 0, 14.2m, 8.8f, 18.6f);
		city[k * 6 - 4] = new City(k, TextData[4046], 3012, 0, new decimal(369098752, -787346053, 20, false, 0), 0, 9.94m, -5.8f, 34.6f);
		city[k * 6 - 3] = new City(k, TextData[4047], 3531, 0, new decimal(528744448, -708129566, 17, false, 0), 0, 8.52m, -1.4f, 60.7f);
		city[k * 6 - 2] = new City(k, TextData[4048], 3323, 0, new decimal(688390144, -628913079, 14, false, 0), 0, 7.1m, 11.6f, 60f);
		city[k * 6 - 1] = new City(k, TextData[4049], 3219, 0, new decimal(-2122579968, 1674594134, 13, false, 0), 0, 6.39m, -7.1f, 30.4f);
		city[k * 6] = new City(k, TextData[4050], 3739, 0, new decimal(848035840, -549696592, 11, false, 0), 0, 5.68m, -1.4f, -76.7f);

		k = 68;
		city[k * 6 - 5] = new City(k, TextData[4051], 62671, 0, new decimal(-931659776, -68873717, 31, false, 0), 0, 14.4m, -68.9f, -17.1f);
		city[k * 6 - 4] = new City(k, TextData[4052], 47828, 0, new decimal(206831616, 1669775317, 22, false, 0), 0, 10.08m, -59.6f, -31.9f);
		city[k * 6 - 3] = new City(k, TextData[4053], 56074, 0, new decimal(2017984512, 817669229, 19, false, 0), 0, 8.64m, 57f, 26.4f);
		city[k * 6 - 2] = new City(k, TextData[4054], 52776, 0, new decimal(-465829888, -34436859, 15, false, 0), 0, 7.2m, -75.3f, -1.1f);
		city[k * 6 - 1] = new City(k, TextData[4055], 51126, 0, new decimal(1183055872, 1570578424, 14, false, 0), 0, 6.48m, -93.1f, 19.5f);
		city[k * 6] = new City(k, TextData[4056], 59372, 0, new decimal(1345323008, -886542946, 12, false, 0), 0, 5.76m, -88f, 1.7f);

		k = 69;
		city[k * 6 - 5] = new City(k, TextData[4057], 57000, 0, new decimal(395313152, -380920847, 34, false, 0), 0, 14.6m, -22.8f, 19.3f);
		city[k * 6 - 4] = new City(k, TextData[4058], 43500, 0, new decimal(1036517376, 1694574540, 24, false, 0), 0, 10.22m, 5f, -18.8f);
		city[k * 6 - 3] = new City(k, TextData[4059], 51000, 0, new decimal(1690828800, -321684766, 20, false, 0), 0, 8.76m, -24.9f, 50.8f);
		city[k * 6 - 2] = new City(k, TextData[4060], 48000, 0, new decimal(-1949827072, 1957023224, 17, false, 0), 0, 7.3m, 30.1f, -48.2f);
		city[k * 6 - 1] = new City(k, TextData[4061], 46500, 0, new decimal(-136052736, -1431420721, 15, false, 0), 0, 6.57m, -27.9f, 30.4f);
		city[k * 6] = new City(k, TextData[4062], 54000, 0, new decimal(191102976, -292066725, 13, false, 0), 0, 5.84m, -7.1f, -11f);

		k = 70;
		city[k * 6 - 5] = new City(k, TextData[4063], 15884, 0, new decimal(565444608, -1857121196, 37, false, 0), 0, 14.8m, 13.7f, 5.4f);
		city[k * 6 - 4] = new City(k, TextData[4064], 12122, 0, new decimal(544473088, 1253712476, 26, false, 0), 0, 10.36m, 51.9f, 41.9f);
		city[k * 6 - 3] = new City(k, TextData[4065], 14212, 0, new decimal(1528561664, 2135436604, 22, false, 0), 0, 8.88m, 69.9f, -8.1f);
		city[k * 6 - 2] = new City(k, TextData[4066], 13376, 0, new decimal(1026031616, -1044975920, 18, false, 0), 0, 7.4m, 65.5f, 54.6f);
		city[k * 6 - 1] = new City(k, TextData[4067], 12958, 0, new decimal(1518075904, -604113856, 16, false, 0), 0, 6.67m, 71.5f, 59.7f);
		city[k * 6] = new City(k, TextData[4068], 15048, 0, new decimal(523501568, 69578852, 15, false, 0), 0, 5.92m, 85.4f, 46.1f);

		k = 71;
		city[k * 6 - 5] = new City(k, TextData[4069], 190276, 0, new decimal(-1742995456, -668168755, 39, false, 0), 0, 15m, 11.4f, 53.1f);
		city[k * 6 - 4] = new City(k, TextData[4070], 145210, 0, new decimal(382205952, -584133450, 27, false, 0), 0, 10.5m, 28.6f, -23.3f);
		city[k * 6 - 3] = new City(k, TextData[4071], 170247, 0, new decimal(1531183104, -400901253, 23, false, 0), 0, 9m, -2.8f, 69f);
		city[k * 6 - 2] = new City(k, TextData[4072], 160232, 0, new decimal(-128188416, -450499700, 19, false, 0), 0, 7.5m, 30.6f, 49.5f);
		city[k * 6 - 1] = new City(k, TextData[4073], 155225, 0, new decimal(1850474496, -242468279, 17, false, 0), 0, 6.75m, 30.6f, -44f);
		city[k * 6] = new City(k, TextData[4074], 180261, 0, new decimal(1020788736, -267267502, 15, false, 0), 0, 6m, 9.3f, 40.3f);

		k = 72;
		city[k * 6 - 5] = new City(k, TextData[4075], 61522, 0, new decimal(-1900019712, 1011244197, 44, false, 0), 0, 15.2m, -27.9f, -59.8f);
		city[k * 6 - 4] = new City(k, TextData[4076], 46951, 0, new decimal(1544290304, -197688650, 30, false, 0), 0, 10.64m, -55.2f, -46.5f);
		city[k * 6 - 3] = new City(k, TextData[4077], 55046, 0, new decimal(-1107034112, -2109932246, 26, false, 0), 0, 9.12m, -56.4f, -68f);
		city[k * 6 - 2] = new City(k, TextData[4078], 51808, 0, new decimal(-950009856, 505622098, 22, false, 0), 0, 7.6m, -25.5f, -9.8f);
		city[k * 6 - 1] = new City(k, TextData[4079], 50189, 0, new decimal(-128188416, -450499700, 19, false, 0), 0, 6.84m, 16.5f, 64.1f);
		city[k * 6] = new City(k, TextData[4080], 58284, 0, new decimal(693633024, -1406621497, 17, false, 0), 0, 6.08m, -35.9f, -63.7f);

		k = 73;
		city[k * 6 - 5] = new City(k, TextData[4081], 15935, 0, new decimal(-900202496, -440156929, 48, false, 0), 0, 15.4m, 71.9f, 15.6f);
		city[k * 6 - 4] = new City(k, TextData[4082], 12161, 0, new decimal(-1753481216, 887248081, 34, false, 0), 0, 10.78m, -42.7f, -15.3f);
		city[k * 6 - 3] = new City(k, TextData[4083], 14258, 0, new decimal(-1101791232, 1407326632, 29, false, 0), 0, 9.24m, -3.7f, 6.7f);
		city[k * 6 - 2] = new City(k, TextData[4084], 13419, 0, new decimal(-450101248, 1927405183, 24, false, 0), 0, 7.7m, 20f, -33f);
		city[k * 6 - 1] = new City(k, TextData[4085], 13000, 0, new decimal(-785121280, -192869833, 21, false, 0), 0, 6.93m, 49.5f, -21.4f);
		city[k * 6] = new City(k, TextData[4086], 15097, 0, new decimal(1688207360, -2080314205, 19, false, 0), 0, 6.16m, 25.8f, 23.1f);

		k = 74;
		city[k * 6 - 5] = new City(k, TextData[4087], 313157, 0, new decimal(-562561024, -856219770, 52, false, 0), 0, 15.6m, -20.6f, 34.9f);
		city[k * 6 - 4] = new City(k, TextData[4088], 238988, 0, new decimal(-261619712, -123290981, 36, false, 0), 0, 10.92m, -9f, -27.9f);
		city[k * 6 - 3] = new City(k, TextData[4089], 280193, 0, new decimal(-601882624, -1465857579, 31, false, 0), 0, 9.36m, -19.2f, 2.3f);
		city[k * 6 - 2] = new City(k, TextData[4090], 263711, 0, new decimal(1866203136, 1719373763, 26, false, 0), 0, 7.8m, 25f, -15.8f);
		city[k * 6 - 1] = new City(k, TextData[4091], 255470, 0, new decimal(1696071680, -1099393184, 23, false, 0), 0, 7.02m, -66.7f, 60.3f);
		city[k * 6] = new City(k, TextData[4092], 296675, 0, new decimal(1525940224, 376807165, 21, false, 0), 0, 6.24m, -38.8f, 19.2f);

		k = 75;
		city[k * 6 - 5] = new City(k, TextData[4093], 97493, 0, new decimal(434634752, 228716962, 56, false, 0), 0, 15.8m, -5.5f, 9.3f);
		city[k * 6 - 4] = new City(k, TextData[4094], 74402, 0, new decimal(1724907520, 1065661461, 39, false, 0), 0, 11.06m, -22.7f, 66.8f);
		city[k * 6 - 3] = new City(k, TextData[4095], 87230, 0, new decimal(1714421760, -1673888999, 33, false, 0), 0, 9.48m, 1f, -2.1f);
		city[k * 6 - 2] = new City(k, TextData[4096], 82099, 0, new decimal(217317376, 114358481, 28, false, 0), 0, 7.9m, -31.1f, -54f);
		city[k * 6 - 1] = new City(k, TextData[4097], 79534, 0, new decimal(212074496, 892066899, 25, false, 0), 0, 7.11m, -31.1f, 75.9f);
		city[k * 6] = new City(k, TextData[4098], 92362, 0, new decimal(206831616, 1669775317, 22, false, 0), 0, 6.32m, -9.5f, -2.4f);

		k = 76;
		city[k * 6 - 5] = new City(k, TextData[4099], 528276, 0, new decimal(-2036072448, -420176523, 59, false, 0), 0, 16m, 27.6f, 19.6f);
		city[k * 6 - 4] = new City(k, TextData[4100], 403158, 0, new decimal(1895038976, -410538888, 41, false, 0), 0, 11.2m, 14f, 29.1f);
		city[k * 6 - 3] = new City(k, TextData[4101], 472668, 0, new decimal(-2080636928, -252105914, 35, false, 0), 0, 9.6m, -17f, 32.4f);
		city[k * 6 - 2] = new City(k, TextData[4102], 444864, 0, new decimal(-274726912, -326503584, 29, false, 0), 0, 8m, 3.5f, 37.5f);
		city[k * 6 - 1] = new City(k, TextData[4103], 430962, 0, new decimal(-115081216, -247287097, 26, false, 0), 0, 7.2m, 27.8f, 4f);
		city[k * 6] = new City(k, TextData[4104], 500472, 0, new decimal(44564480, -168070609, 23, false, 0), 0, 6.4m, 31.4f, 12.2f);

		k = 77;
		city[k * 6 - 5] = new City(k, TextData[4105], 5800, 0, new decimal(-1533542400, -1534731295, 63, false, 0), 0, 16.2m, -8.5f, 29.1f);
		city[k * 6 - 4] = new City(k, TextData[4106], 4427, 0, new decimal(2065170432, -1886739237, 44, false, 0), 0, 11.34m, -8.5f, 54.4f);
		city[k * 6 - 3] = new City(k, TextData[4107], 5190, 0, new decimal(1392508928, 704015884, 38, false, 0), 0, 9.72m, -32f, 39.6f);
		city[k * 6 - 2] = new City(k, TextData[4108], 4884, 0, new decimal(-766771200, -767365648, 31, false, 0), 0, 8.1m, 48.1f, 13.5f);
		city[k * 6 - 1] = new City(k, TextData[4109], 4732, 0, new decimal(1044381696, -1619471735, 28, false, 0), 0, 7.29m, 15.1f, 2f);
		city[k * 6] = new City(k, TextData[4110], 5495, 0, new decimal(-1439432704, 1823389473, 25, false, 0), 0, 6.48m, -70.4f, 54.2f);

		k = 78;
		city[k * 6 - 5] = new City(k, TextData[4111], 59410, 0, new decimal(-1363410944, 1284035652, 66, false, 0), 0, 16.4m, 35.6f, 7.6f);
		city[k * 6 - 4] = new City(k, TextData[4112], 45339, 0, new decimal(-1235222528, 1734535351, 46, false, 0), 0, 11.48m, -10.5f, 65.9f);
		city[k * 6 - 3] = new City(k, TextData[4113], 53156, 0, new decimal(-256376832, -900999399, 39, false, 0), 0, 9.84m, 10.5f, -46f);
		city[k * 6 - 2] = new City(k, TextData[4114], 50030, 0, new decimal(-2085879808, 525602504, 33, false, 0), 0, 8.2m, -31.7f, -15.6f);
		city[k * 6 - 1] = new City(k, TextData[4115], 48466, 0, new decimal(-1596456960, -792164871, 29, false, 0), 0, 7.38m, -46.5f, 13.3f);
		city[k * 6] = new City(k, TextData[4116], 56283, 0, new decimal(-1107034112, -2109932246, 26, false, 0), 0, 6.56m, -2.5f, -43.5f);

		k = 79;
		city[k * 6 - 5] = new City(k, TextData[4117], 85556, 0, new decimal(1620312064, -737042471, 71, false, 0), 0, 16.6m, 12.4f, -36.1f);
		city[k * 6 - 4] = new City(k, TextData[4118], 65293, 0, new decimal(589037568, 1085641867, 50, false, 0), 0, 11.62m, -26f, -48.9f);
		city[k * 6 - 3] = new City(k, TextData[4119], 76550, 0, new decimal(-745799680, 416767976, 43, false, 0), 0, 9.96m, -18.6f, -78.1f);
		city[k * 6 - 2] = new City(k, TextData[4120], 72047, 0, new decimal(-594018304, -484936558, 35, false, 0), 0, 8.3m, 10f, -29.4f);
		city[k * 6 - 1] = new City(k, TextData[4121], 69796, 0, new decimal(-1261436928, 1328110145, 32, false, 0), 0, 7.47m, 20.2f, 18.3f);
		city[k * 6] = new City(k, TextData[4122], 81053, 0, new decimal(-1928855552, -1153810448, 28, false, 0), 0, 6.64m, -20.5f, -70.8f);

		k = 80;
		city[k * 6 - 5] = new City(k, TextData[4123], 175516, 0, new decimal(-847773696, 372693483, 77, false, 0), 0, 16.8m, -9f, 1.2f);
		city[k * 6 - 4] = new City(k, TextData[4124], 133946, 0, new decimal(-1716781056, -261743549, 53, false, 0), 0, 11.76m, -75.3f, -32.6f);
		city[k * 6 - 3] = new City(k, TextData[4125], 157041, 0, new decimal(-1070333952, 1036043420, 46, false, 0), 0, 10.08m, -65.3f, -15.4f);
		city[k * 6 - 2] = new City(k, TextData[4126], 147803, 0, new decimal(-423886848, -1961136907, 38, false, 0), 0, 8.4m, -14.4f, 29.1f);
		city[k * 6 - 1] = new City(k, TextData[4127], 143184, 0, new decimal(2046820352, -1312243422, 34, false, 0), 0, 7.56m, -57.9f, -11.7f);
		city[k * 6] = new City(k, TextData[4128], 166278, 0, new decimal(222560256, -663349937, 30, false, 0), 0, 6.72m, -3.1f, 49.5f);

		k = 81;
		// Countries 81 to 100 take city names from TextData[4543] onward, so country 81 uses
		// [4543] to [4548] and country 100 ends at [4662].
		city[k * 6 - 5] = new City(k, TextData[4543], 408441, 0, new decimal(515899392, -1088345277, 99, false, 0), 0, 17m, 13.4f, 1.2f);
		city[k * 6 - 4] = new City(k, TextData[4544], 311705, 0, new decimal(790626304, -761841694, 69, false, 0), 0, 11.9m, -42.1f, 1.2f);
		city[k * 6 - 3] = new City(k, TextData[4545], 365447, 0, new decimal(-549453824, -653007167, 59, false, 0), 0, 10.2m, -38.2f, -25.6f);
		city[k * 6 - 2] = new City(k, TextData[4546], 343950, 0, new decimal(-1889533952, -544172639, 49, false, 0), 0, 8.5m, -51.4f, -25.6f);
		city[k * 6 - 1] = new City(k, TextData[4547], 333201, 0, new decimal(1735393280, -489755375, 44, false, 0), 0, 7.65m, 33.4f, 25.4f);
		city[k * 6] = new City(k, TextData[4548], 386944, 0, new decimal(1065353216, -435338111, 39, false, 0), 0, 6.8m, -34.8f, -26.2f);

		k = 82;
		city[k * 6 - 5] = new City(k, TextData[4549], 7843, 0, new decimal(1068236800, 1146288220, 130, false, 0), 0, 17.2m, -27f, 20.2f);
		city[k * 6 - 4] = new City(k, TextData[4550], 5985, 0, new decimal(-821559296, 779118689, 91, false, 0), 0, 12.04m, 13.9f, 43.1f);
		city[k * 6 - 3] = new City(k, TextData[4551], 7017, 0, new decimal(-515375104, 734339060, 78, false, 0), 0, 10.32m, -81.6f, -25.6f);
		city[k * 6 - 2] = new City(k, TextData[4552], 6604, 0, new decimal(1277427712, 456728788, 65, false, 0), 0, 8.6m, -21.2f, 49.9f);
		city[k * 6 - 1] = new City(k, TextData[4553], 6398, 0, new decimal(-716963840, -1713144675, 58, false, 0), 0, 7.74m, 2.2f, 24.6f);
		city[k * 6] = new City(k, TextData[4554], 7430, 0, new decimal(1583611904, 411949159, 52, false, 0), 0, 6.88m, -9.5f, 2.2f);

		k = 83;
		city[k * 6 - 5] = new City(k, TextData[4555], 148877, 0, new decimal(288358400, 175709970, 155, false, 0), 0, 17.4m, -21.2f, 12.5f);
		city[k * 6 - 4] = new City(k, TextData[4556], 113616, 0, new decimal(-1119879168, 1804819339, 108, false, 0), 0, 12.18m, -59f, 26.4f);
		city[k * 6 - 3] = new City(k, TextData[4557], 133206, 0, new decimal(-1478492160, 1036748556, 93, false, 0), 0, 10.44m, -75.3f, -9.6f);
		city[k * 6 - 2] = new City(k, TextData[4558], 125370, 0, new decimal(144179200, -2059628663, 77, false, 0), 0, 8.7m, -39.3f, -25.9f);
		city[k * 6 - 1] = new City(k, TextData[4559], 121452, 0, new decimal(2112356352, -296180407, 69, false, 0), 0, 7.83m, -58.5f, 13.6f);
		city[k * 6] = new City(k, TextData[4560], 141041, 0, new decimal(1766850560, -861038587, 61, false, 0), 0, 6.96m, 41.3f, 24.1f);

		k = 84;
		city[k * 6 - 5] = new City(k, TextData[4561], 7893, 0, new decimal(-1334312960, -1022880107, 170, false, 0), 0, 17.6m, -7.8f, 19.9f);
		city[k * 6 - 4] = new City(k, TextData[4562], 6024, 0, new decimal(222822400, -840353045, 119, false, 0), 0, 12.32m, -27.2f, -16.8f);
		city[k * 6 - 3] = new City(k, TextData[4563], 7062, 0, new decimal(-800587776, 1963252313, 102, false, 0), 0, 10.56m, -30.7f, -0.2f);
		city[k * 6 - 2] = new City(k, TextData[4564], 6647, 0, new decimal(-1823997952, 471890376, 85, false, 0), 0, 8.8m, 8.8f, -32.8f);
		city[k * 6 - 1] = new City(k, TextData[4565], 6439, 0, new decimal(2125463552, -92967804, 76, false, 0), 0, 7.92m, -17.6f, -30.7f);
		city[k * 6] = new City(k, TextData[4566], 7478, 0, new decimal(-533725184, 1308834875, 68, false, 0), 0, 7.04m, 1.8f, 0.5f);

		k = 85;
		city[k * 6 - 5] = new City(k, TextData[4567], 361868, 0, new decimal(47710208, 1236552614, 203, false, 0), 0, 17.8m, -38.6f, -17.6f);
		city[k * 6 - 4] = new City(k, TextData[4568], 276163, 0, new decimal(-1386741760, -1835730519, 142, false, 0), 0, 12.46m, -9.3f, -20.3f);
		city[k * 6 - 3] = new City(k, TextData[4569], 323777, 0, new decimal(887619584, -117061891, 121, false, 0), 0, 10.68m, -29.9f, -20.3f);
		city[k * 6 - 2] = new City(k, TextData[4570], 304731, 0, new decimal(-1132986368, 1601606736, 101, false, 0), 0, 8.9m, -72.9f, 22.7f);
		city[k * 6 - 1] = new City(k, TextData[4571], 295208, 0, new decimal(170393600, -1653203457, 91, false, 0), 0, 8.01m, -3.8f, -25.4f);
		city[k * 6] = new City(k, TextData[4572], 342822, 0, new decimal(-839909376, 1353614504, 81, false, 0), 0, 7.12m, 2.6f, -25.4f);

		k = 86;
		city[k * 6 - 5] = new City(k, TextData[4573], 373231, 0, new decimal(100139008, 2049403026, 231, false, 0), 0, 18m, 11.7f, -21.6f);
		city[k * 6 - 4] = new City(k, TextData[4574], 284834, 0, new decimal(301465600, 378922573, 162, false, 0), 0, 12.6m, -13.5f, -13.4f);
		city[k * 6 - 3] = new City(k, TextData[4575], 333944, 0, new decimal(-402653184, -954006391, 138, false, 0), 0, 10.8m, -87.2f, 58f);
		city[k * 6 - 2] = new City(k, TextData[4576], 314300, 0, new decimal(-1106771968, 2008031942, 115, false, 0), 0, 9m, 9.9f, 9.5f);
		city[k * 6 - 1] = new City(k, TextData[4577], 304478, 0, new decimal(1845493760, 358237031, 104, false, 0), 0, 8.1m, 89.1f, -11.1f);
		city[k * 6] = new City(k, TextData[4578], 353588, 0, new decimal(-1810890752, 675102979, 92, false, 0), 0, 7.2m, 16.3f, -29.4f);

		k = 87;
		city[k * 6 - 5] = new City(k, TextData[4579], 3248666, 0, new decimal(1162870784, -144564524, 269, false, 0), 0, 18.2m, -26.8f, -1.5f);
		city[k * 6 - 4] = new City(k, TextData[4580], 2479245, 0, new decimal(2002780160, -1498179029, 188, false, 0), 0, 12.74m, -49.2f, 24.1f);
		city[k * 6 - 3] = new City(k, TextData[4581], 2906701, 0, new decimal(301465600, 378922573, 162, false, 0), 0, 10.92m, -50.1f, 66.2f);
		city[k * 6 - 2] = new City(k, TextData[4582], 2735719, 0, new decimal(581435392, -72282262, 134, false, 0), 0, 9.1m, 28.7f, -68.9f);
		city[k * 6 - 1] = new City(k, TextData[4583], 2650228, 0, new decimal(-1426063360, 1849598968, 121, false, 0), 0, 8.19m, 41.5f, 12.2f);
		city[k * 6] = new City(k, TextData[4584], 3077684, 0, new decimal(861405184, -523487097, 107, false, 0), 0, 7.28m, -0.2f, -70.7f);

		k = 88;
		city[k * 6 - 5] = new City(k, TextData[4585], 1470832, 0, new decimal(1893203968, 1594789645, 307, false, 0), 0, 18.4m, 71.3f, -32.6f);
		city[k * 6 - 4] = new City(k, TextData[4586], 1122477, 0, new decimal(1390411776, -1408619771, 214, false, 0), 0, 12.88m, 80.8f, -21.9f);
		city[k * 6 - 3] = new City(k, TextData[4587], 1316007, 0, new decimal(673185792, 1350205959, 184, false, 0), 0, 11.04m, 51.1f, -47.4f);
		city[k * 6 - 2] = new City(k, TextData[4588], 1238595, 0, new decimal(1937244160, 1780725252, 153, false, 0), 0, 9.2m, 81.2f, 15.4f);
		city[k * 6 - 1] = new City(k, TextData[4589], 1199889, 0, new decimal(1578631168, 1012654469, 138, false, 0), 0, 8.28m, -73.4f, -25.3f);
		city[k * 6] = new City(k, TextData[4590], 1393420, 0, new decimal(-1093664768, -2083722751, 122, false, 0), 0, 7.36m, 29.5f, -39f);

		k = 89;
		city[k * 6 - 5] = new City(k, TextData[4591], 96020, 0, new decimal(-2003828736, -1322469059, 343, false, 0), 0, 18.6m, -6.3f, 14.1f);
		city[k * 6 - 4] = new City(k, TextData[4592], 73279, 0, new decimal(778043392, -1319060513, 240, false, 0), 0, 13.02m, 62.7f, 28.2f);
		city[k * 6 - 3] = new City(k, TextData[4593], 85913, 0, new decimal(-1268776960, -6817092, 205, false, 0), 0, 11.16m, -41.6f, -40f);
		city[k * 6 - 2] = new City(k, TextData[4594], 80859, 0, new decimal(-1001914368, -661234530, 171, false, 0), 0, 9.3m, -9.6f, -40f);
		city[k * 6 - 1] = new City(k, TextData[4595], 78332, 0, new decimal(-2025324544, 2142370829, 154, false, 0), 0, 8.37m, 29.6f, -4.6f);
		city[k * 6] = new City(k, TextData[4596], 90967, 0, new decimal(1246232576, 651008892, 137, false, 0), 0, 7.44m, -24.9f, -28.5f);

		k = 90;
		city[k * 6 - 5] = new City(k, TextData[4597], 18947, 0, new decimal(-954204160, 575318084, 375, false, 0), 0, 18.8m, -16.3f, 58.9f);
		city[k * 6 - 4] = new City(k, TextData[4598], 14459, 0, new decimal(-1163919360, 1618883732, 262, false, 0), 0, 13.16m, 35.8f, -21f);
		city[k * 6 - 3] = new City(k, TextData[4599], 16952, 0, new decimal(-1894252544, -120470437, 224, false, 0), 0, 11.28m, -2.6f, 15.5f);
		city[k * 6 - 2] = new City(k, TextData[4600], 15955, 0, new decimal(1670381568, -1859824606, 187, false, 0), 0, 9.4m, 24.6f, -8.7f);
		city[k * 6 - 1] = new City(k, TextData[4601], 15457, 0, new decimal(-1999110144, -1746171261, 168, false, 0), 0, 8.46m, -22.8f, 49.7f);
		city[k * 6] = new City(k, TextData[4602], 17950, 0, new decimal(-1373634560, -1632517916, 149, false, 0), 0, 7.52m, -18.8f, -22.3f);

		k = 91;
		city[k * 6 - 5] = new City(k, TextData[4603], 1897087, 0, new decimal(1425014784, -375279760, 410, false, 0), 0, 19m, 47.7f, -46.7f);
		city[k * 6 - 4] = new City(k, TextData[4604], 1447777, 0, new decimal(-2108686336, 1346797413, 287, false, 0), 0, 13.3m, -67.9f, -41.5f);
		city[k * 6 - 3] = new City(k, TextData[4605], 1697394, 0, new decimal(458752000, -1477493487, 246, false, 0), 0, 11.4m, 40.6f, -56.9f);
		city[k * 6 - 2] = new City(k, TextData[4606], 1597547, 0, new decimal(712507392, 1959843768, 205, false, 0), 0, 9.5m, 52.2f, -49.2f);
		city[k * 6 - 1] = new City(k, TextData[4607], 1547624, 0, new decimal(-1308098560, -616454901, 184, false, 0), 0, 8.55m, -49.7f, -33.8f);
		city[k * 6] = new City(k, TextData[4608], 1797241, 0, new decimal(966262784, 1102213727, 164, false, 0), 0, 7.6m, -77.8f, -46.5f);

		k = 92;
		city[k * 6 - 5] = new City(k, TextData[4609], 1617996, 0, new decimal(174063616, -602586450, 448, false, 0), 0, 19.2m, 32.9f, 6.8f);
		city[k * 6 - 4] = new City(k, TextData[4610], 1234787, 0, new decimal(-407371776, -530304189, 313, false, 0), 0, 13.44m, 43.9f, -33.9f);
		city[k * 6 - 3] = new City(k, TextData[4611], 1447681, 0, new decimal(830472192, -506210101, 268, false, 0), 0, 11.52m, 29.6f, -37.2f);
		city[k * 6 - 2] = new City(k, TextData[4612], 1362523, 0, new decimal(87031808, 1846190423, 224, false, 0), 0, 9.6m, 19.4f, -45.5f);
		city[k * 6 - 1] = new City(k, TextData[4613], 1319944, 0, new decimal(1696595968, -1453399400, 201, false, 0), 0, 8.64m, 81.6f, 31.9f);
		city[k * 6] = new City(k, TextData[4614], 1532839, 0, new decimal(1324875776, 1870284510, 179, false, 0), 0, 7.68m, -25.5f, 48.4f);

		k = 93;
		city[k * 6 - 5] = new City(k, TextData[4615], 57255, 0, new decimal(-1728577536, -1349971692, 491, false, 0), 0, 19.4m, 0.8f, 0.7f);
		city[k * 6 - 4] = new City(k, TextData[4616], 43694, 0, new decimal(-2003828736, -1322469059, 343, false, 0), 0, 13.72m, 16.9f, 61.7f);
		city[k * 6 - 3] = new City(k, TextData[4617], 51228, 0, new decimal(218103808, -416650843, 294, false, 0), 0, 11.76m, -11.2f, 34.6f);
		city[k * 6 - 2] = new City(k, TextData[4618], 48214, 0, new decimal(126353408, -1839139064, 245, false, 0), 0, 9.8m, -34.8f, 62.2f);
		city[k * 6 - 1] = new City(k, TextData[4619], 46708, 0, new decimal(-910163968, 761253691, 221, false, 0), 0, 8.82m, 19.7f, -14.4f);
		city[k * 6] = new City(k, TextData[4620], 54241, 0, new decimal(34603008, 1033340011, 196, false, 0), 0, 7.84m, -39.6f, 47.9f);

		k = 94;
		city[k * 6 - 5] = new City(k, TextData[4621], 624580, 0, new decimal(-665845760, 751028054, 530, false, 0), 0, 19.6m, -28.2f, 41f);
		city[k * 6 - 4] = new City(k, TextData[4622], 476653, 0, new decimal(29884416, 1457042213, 371, false, 0), 0, 13.72m, -49f, -17.4f);
		city[k * 6 - 3] = new City(k, TextData[4623], 558835, 0, new decimal(922222592, 916278120, 318, false, 0), 0, 11.76m, 31.6f, 7f);
		city[k * 6 - 2] = new City(k, TextData[4624], 525962, 0, new decimal(1814560768, 375514027, 265, false, 0), 0, 9.8m, -11.4f, 7f);
		city[k * 6 - 1] = new City(k, TextData[4625], 509526, 0, new decimal(113246208, -2042351667, 238, false, 0), 0, 8.82m, -20.2f, -18f);
		city[k * 6] = new City(k, TextData[4626], 591707, 0, new decimal(-1588068352, -165250066, 211, false, 0), 0, 7.84m, -23.4f, -50.8f);

		k = 95;
		city[k * 6 - 5] = new City(k, TextData[4627], 122322, 0, new decimal(1061683200, -719648341, 570, false, 0), 0, 19.8m, 7.3f, 45.3f);
		city[k * 6 - 4] = new City(k, TextData[4628], 93351, 0, new decimal(82313216, -2025074671, 399, false, 0), 0, 13.86m, 47.8f, -57.9f);
		city[k * 6 - 3] = new City(k, TextData[4629], 109446, 0, new decimal(1958739968, -1684114636, 342, false, 0), 0, 11.88m, 71.6f, -49.3f);
		city[k * 6 - 2] = new City(k, TextData[4630], 103008, 0, new decimal(1521483776, 623506259, 285, false, 0), 0, 9.9m, 71.6f, 42.2f);
		city[k * 6 - 1] = new City(k, TextData[4631], 99789, 0, new decimal(1469054976, -189344153, 256, false, 0), 0, 8.91m, 32.4f, -11.5f);
		city[k * 6] = new City(k, TextData[4632], 115884, 0, new decimal(-897056768, 964466294, 228, false, 0), 0, 7.92m, -2.7f, -52.7f);

		k = 96;
		city[k * 6 - 5] = new City(k, TextData[4633], 46286, 0, new decimal(208666624, 430753561, 645, false, 0), 0, 20m, 24.6f, -63.8f);
		city[k * 6 - 4] = new City(k, TextData[4634], 35323, 0, new decimal(-1142423552, -1845956156, 451, false, 0), 0, 14m, 11.7f, -29.3f);
		city[k * 6 - 3] = new City(k, TextData[4635], 41414, 0, new decimal(-1592786944, 258452136, 387, false, 0), 0, 12m, 0.0f, 5.9f);
		city[k * 6 - 2] = new City(k, TextData[4636], 38978, 0, new decimal(-2043150336, -1932106868, 322, false, 0), 0, 10m, 29.3f, -52f);
		city[k * 6 - 1] = new City(k, TextData[4637], 37760, 0, new decimal(869793792, 103427708, 290, false, 0), 0, 9m, 12.7f, -45.7f);
		city[k * 6] = new City(k, TextData[4638], 43850, 0, new decimal(1801453568, 172301424, 258, false, 0), 0, 8m, 2.6f, -34f);

		k = 97;
		city[k * 6 - 5] = new City(k, TextData[4639], 67834, 0, new decimal(-71303168, 881958395, 672, false, 0), 0, 20.2m, 40.8f, 36.4f);
		city[k * 6 - 4] = new City(k, TextData[4640], 51768, 0, new decimal(-1767899136, -1959609501, 470, false, 0), 0, 14.14m, 18.3f, -55.6f);
		city[k * 6 - 3] = new City(k, TextData[4641], 60694, 0, new decimal(-901775360, 1388168496, 403, false, 0), 0, 12.12m, -1.6f, 55.8f);
		city[k * 6 - 2] = new City(k, TextData[4642], 57124, 0, new decimal(-35651584, 440979197, 336, false, 0), 0, 10.1m, -41f, -1.9f);
		city[k * 6 - 1] = new City(k, TextData[4643], 55338, 0, new decimal(-1750073344, 2114868196, 302, false, 0), 0, 9.09m, -17.3f, -15f);
		city[k * 6] = new City(k, TextData[4644], 64264, 0, new decimal(830472192, -506210101, 268, false, 0), 0, 8.08m, -11.2f, -48.8f);

		k = 98;
		city[k * 6 - 5] = new City(k, TextData[4645], 71804, 0, new decimal(-578813952, -1697748819, 754, false, 0), 0, 20.4m, 28.6f, -20.6f);
		city[k * 6 - 4] = new City(k, TextData[4646], 54798, 0, new decimal(983040000, -1938923959, 528, false, 0), 0, 14.28m, 22.5f, -31.4f);
		city[k * 6 - 3] = new City(k, TextData[4647], 64246, 0, new decimal(-810024960, -1484310579, 452, false, 0), 0, 12.24m, -8f, -31.4f);
		city[k * 6 - 2] = new City(k, TextData[4648], 60466, 0, new decimal(-289406976, 1298609238, 377, false, 0), 0, 10.2m, 7.5f, -27.9f);
		city[k * 6 - 1] = new City(k, TextData[4649], 58577, 0, new decimal(961544192, 1525915929, 339, false, 0), 0, 9.18m, 39.2f, 58.7f);
		city[k * 6] = new City(k, TextData[4650], 68025, 0, new decimal(231211008, -213438240, 301, false, 0), 0, 8.16m, -9.4f, -29f);

		k = 99;
		city[k * 6 - 5] = new City(k, TextData[4651], 1823422, 0, new decimal(128974848, 685797152, 1135, false, 0), 0, 20.6m, 41.9f, 16.9f);
		city[k * 6 - 4] = new City(k, TextData[4652], 1391559, 0, new decimal(-1164967936, -1201764355, 794, false, 0), 0, 14.42m, 67.6f, -16.8f);
		city[k * 6 - 3] = new City(k, TextData[4653], 1631483, 0, new decimal(-1707081728, -519844284, 680, false, 0), 0, 12.36m, 52.2f, -53.7f);
		city[k * 6 - 2] = new City(k, TextData[4654], 1535514, 0, new decimal(64487424, -1804585072, 567, false, 0), 0, 10.3m, 52.2f, 15.4f);
		city[k * 6 - 1] = new City(k, TextData[4655], 1487529, 0, new decimal(1940914176, -1463625037, 510, false, 0), 0, 9.27m, 4.6f, -20.8f);
		city[k * 6] = new City(k, TextData[4656], 1727453, 0, new decimal(-477626368, -1122665002, 453, false, 0), 0, 8.24m, 56.4f, -13.2f);

		k = 100;
		// The last group fills slots 595 to 600 (100 × 6 − 5 to 100 × 6), so the city array must
		// hold index 600. Its base multiplier is 1 + 0.2 × 99 = 20.8.
		city[k * 6 - 5] = new City(k, TextData[4657], 1868368, 0, new decimal(1946157056, -708719901, 2289, false, 0), 0, 20.8m, 65.9f, 2.1f);
		city[k * 6 - 4] = new City(k, TextData[4658], 1425860, 0, new decimal(-322437120, -30442644, 1602, false, 0), 0, 14.56m, 77.9f, 12.6f);
		city[k * 6 - 3] = new City(k, TextData[4659], 1671698, 0, new decimal(242221056, -1356554515, 1373, false, 0), 0, 12.48m, -63.4f, -20.5f);
		city[k * 6 - 2] = new City(k, TextData[4660], 1573363, 0, new decimal(-1174405120, -354359951, 1144, false, 0), 0, 10.4m, 27.4f, 14.9f);
		city[k * 6 - 1] = new City(k, TextData[4661], 1524195, 0, new decimal(264765440, -2000746316, 1030, false, 0), 0, 9.36m, -88.8f, -4.1f);
		city[k * 6] = new City(k, TextData[4662], 1770033, 0, new decimal(-609746944, -1680471823, 915, false, 0), 0, 8.32m, 84.5f, 23.5f);

		// One UI row is built per country from 1 to CountryMax; country[i] and city[6i−5] to
		// city[6i] must all be set for each i, which the tables above do up to 100.
		for (int i = 1; i <= CountryMax; i++)
		{
			// The template is cloned while active, and the clone stays at the scene root until an
			// area branch below gives it a parent.
			CountryListObj[i] = (GameObject)GameObject.Instantiate(CountryListBox, transform.position, Quaternion.identity);
			// Only the first country's lock gets a guide text, TextData[368]; the others keep
			// whatever text the template holds.
			if(i == 1){
				CountryListObj[i].transform.FindChild("CountryLock").FindChild("GuideLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[368]);
			}
			// Area 1 rows go under the Asia tab's grid and keep the drag-scroll setting they were
			// cloned with; areas 2 to 4 rebind it below.
			if(country[i].CountryArea == 1){
				CountryListObj[i].transform.parent = CountryTabAsia_Panel.transform.FindChild("CountryGrid").transform;
			}
			// Area 2 rows and their CountryLock child are pointed at the Europe panel's scroll
			// view, so dragging a row scrolls the tab it sits in.
			if(country[i].CountryArea == 2){
				CountryListObj[i].transform.parent = CountryTabEurope_Panel.transform.FindChild("CountryGrid").transform;
				CountryListObj[i].GetComponent<UIDragScrollView>().scrollView = CountryTabEurope_Panel.GetComponent<UIScrollView>();
				CountryListObj[i].transform.FindChild("CountryLock").GetComponent<UIDragScrollView>().scrollView = CountryTabEurope_Panel.GetComponent<UIScrollView>();
			}
			// Area 3 rows get the same treatment for the America tab.
			if(country[i].CountryArea == 3){
				CountryListObj[i].transform.parent = CountryTabAmerica_Panel.transform.FindChild("CountryGrid").transform;
				CountryListObj[i].GetComponent<UIDragScrollView>().scrollView = CountryTabAmerica_Panel.GetComponent<UIScrollView>();
				CountryListObj[i].transform.FindChild("CountryLock").GetComponent<UIDragScrollView>().scrollView = CountryTabAmerica_Panel.GetComponent<UIScrollView>();
			}
			// Area 4 rows go to the tab named CountryTabAfrica_Panel. These checks are separate
			// ifs; an area value outside 1 to 4 matches none of them, and the row is never given a
			// parent.
			if(country[i].CountryArea == 4){
				CountryListObj[i].transform.parent = CountryTabAfrica_Panel.transform.FindChild("CountryGrid").transform;
				CountryListObj[i].GetComponent<UIDragScrollView>().scrollView = CountryTabAfrica_Panel.GetComponent<UIScrollView>();
				CountryListObj[i].transform.FindChild("CountryLock").GetComponent<UIDragScrollView>().scrollView = CountryTabAfrica_Panel.GetComponent<UIScrollView>();
			}
			// The scale is reset after parenting, since reparenting keeps the world scale and
			// would otherwise leave a local scale that offsets the new parent's.
			CountryListObj[i].transform.localScale = new Vector3(1f, 1f, 1f);
			CountryListObj[i].transform.FindChild("CountryID_Label").GetComponent<UILabel>().text = i.ToString();
			CountryListObj[i].transform.FindChild("CountryName_Label").GetComponent<UILabel>().text = country[i].CountryName;
			CountryListObj[i].transform.FindChild("Country_Btn").FindChild("Country_Image").GetComponent<UISprite>().spriteName = country[i].CountryImage;
			// Each city label is the name followed by CityLandBuy in brackets with a percent sign,
			// e.g. "(25%)". For i = 2 the six labels use city slots 7 to 12.
			CountryListObj[i].transform.FindChild("City_1").FindChild("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}{1}{2}{3}", city[6 * i - 5].CityName, "(", city[6 * i - 5].CityLandBuy, "%)");
			CountryListObj[i].transform.FindChild("City_2").FindChild("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}{1}{2}{3}", city[6 * i - 4].CityName, "(", city[6 * i - 4].CityLandBuy, "%)");
			CountryListObj[i].transform.FindChild("City_3").FindChild("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}{1}{2}{3}", city[6 * i - 3].CityName, "(", city[6 * i - 3].CityLandBuy, "%)");
			CountryListObj[i].transform.FindChild("City_4").FindChild("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}{1}{2}{3}", city[6 * i - 2].CityName, "(", city[6 * i - 2].CityLandBuy, "%)");
			CountryListObj[i].transform.FindChild("City_5").FindChild("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}{1}{2}{3}", city[6 * i - 1].CityName, "(", city[6 * i - 1].CityLandBuy, "%)");
			CountryListObj[i].transform.FindChild("City_6").FindChild("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}{1}{2}{3}", city[6 * i].CityName, "(", city[6 * i].CityLandBuy, "%)");
			// CityLandRate gets each city's slot number and its row child, City_1 to City_6, in
			// the same order as the labels, so child City_n matches slot 6i − 6 + n.
			CityLandRate(6 * i - 5, CountryListObj[i].transform.FindChild("City_1").gameObject);
			CityLandRate(6 * i - 4, CountryListObj[i].transform.FindChild("City_2").gameObject);
			CityLandRate(6 * i - 3, CountryListObj[i].transform.FindChild("City_3").gameObject);
			CityLandRate(6 * i - 2, CountryListObj[i].transform.FindChild("City_4").gameObject);
			CityLandRate(6 * i - 1, CountryListObj[i].transform.FindChild("City_5").gameObject);
			CityLandRate(6 * i, CountryListObj[i].transform.FindChild("City_6").gameObject);
		}

		//----------------------------------------Country Init

		this.Illuminati[1] = new Illuminati(1, 3180m, 0.1m, new decimal(1661992960, 1808227885, 5, false, 0), 5000);
		// Illuminati entries take an index, a decimal amount, a decimal step that rises by 0.1 per
		// entry (0.1 to 2.0), a larger decimal built from 32-bit words, and an integer that rises
		// by 1000 (5000 to 24000).
		this.Illuminati[2] = new Illuminati(2, 323770m, 0.2m, new decimal(-279969792, 451204834, 27, false, 0), 6000);
		this.Illuminati[3] = new Illuminati(3, 720291m, 0.3m, new decimal(-559939584, 902409669, 54, false, 0), 7000);
		this.Illuminati[4] = new Illuminati(4, 1476095m, 0.4m, new decimal(-1679818752, -1587738287, 162, false, 0), 8000);
		this.Illuminati[5] = new Illuminati(5, 2341811m, 0.5m, new decimal(935329792, 1119490723, 325, false, 0), 9000);
		this.Illuminati[6] = new Illuminati(6, 2854779m, 0.6m, new decimal(-184549376, -1370657234, 433, false, 0), 10000);
		this.Illuminati[7] = new Illuminati(7, 3705874m, 0.7m, new decimal(1870659584, -2055985850, 650, false, 0), 11000);
		this.Illuminati[8] = new Illuminati(8, 5747436m, 0.8m, new decimal(-1488977920, -936495127, 975, false, 0), 12000);
		this.Illuminati[9] = new Illuminati(9, 6830864m, 0.9m, new decimal(-553648128, 182995596, 1301, false, 0), 13000);
		this.Illuminati[10] = new Illuminati(10, 7844054m, 1m, new decimal(381681664, 1302486320, 1626, false, 0), 14000);
		this.Illuminati[11] = new Illuminati(11, 16154263m, 1.1m, new decimal(763363328, -1689994656, 3252, false, 0), 15000);
		this.Illuminati[12] = new Illuminati(12, 39685691m, 1.2m, new decimal(-1845493760, -821670443, 4336, false, 0), 16000);
		this.Illuminati[13] = new Illuminati(13, 69817419m, 1.3m, new decimal(1526726656, 914977984, 6505, false, 0), 17000);
		this.Illuminati[14] = new Illuminati(14, 99949147m, 1.4m, new decimal(-2004877312, -775016672, 9757, false, 0), 18000);
		this.Illuminati[15] = new Illuminati(15, 130080875m, 1.5m, new decimal(-1241513984, 1829955968, 13010, false, 0), 19000);
		this.Illuminati[16] = new Illuminati(16, 160212604m, 1.6m, new decimal(-478150656, 139961312, 16263, false, 0), 20000);
		this.Illuminati[17] = new Illuminati(17, 190344332m, 1.7m, new decimal(-956301312, 279922625, 32526, false, 0), 21000);
		this.Illuminati[18] = new Illuminati(18, 220476060m, 1.8m, new decimal(-1275068416, 373230167, 43368, false, 0), 22000);
		this.Illuminati[19] = new Illuminati(19, 250607788m, 1.9m, new decimal(-1912602624, 559845251, 65052, false, 0), 23000);
		// Entry 20 is the last one set, so IllumiMax must stay at or below 20.
		this.Illuminati[20] = new Illuminati(20, 280739516m, 2.0m, new decimal(1426063360, 839767877, 97578, false, 0), 24000);

		// Each row is cloned, parented under IllumiListGrid inside IllumiListTab_Panel, and scaled
		// back to 1 after parenting, as in the other lists.
		for (int i = 1; i <= IllumiMax; i++)
		{
			IllumiListObj[i] = (GameObject)GameObject.Instantiate(IllumiListBox, transform.position, Quaternion.identity);
			IllumiListObj[i].transform.parent = IllumiListTab_Panel.transform.FindChild("IllumiListGrid").transform;
			IllumiListObj[i].transform.localScale = new Vector3(1f, 1f, 1f);
			// Only the ID label is filled here, from Illuminati[i].Index, which equals i for these
			// entries; no other label of the row is set in this loop.
			IllumiListObj[i].transform.FindChild("IllumiID_Label").GetComponent<UILabel>().text = this.Illuminati[i].Index.ToString();
		}

		// IllumiListBox and CountryListBox are hidden only after both loops have finished cloning
		// them.
		IllumiListBox.SetActive(false);
		CountryListBox.SetActive(false);

		// Company_Price runs while CompanyListBox is still active, and the template is hidden
		// right after; all company, country and city entries are set by this point.
		Company_Price();
		CompanyListBox.SetActive(false);

		// These four calls run after the house, company, country, city and Illuminati data are in
		// place, and before any item entry below is set.
		SecreGradeApply();
		SecreGradeApplyCountry();
		MonthMoney();
		houseSumNum();

		//----------------------------------------Item Init

		item[1] = new Item(1, TextData[114], 0, 400000m, "ItemImage_1", 8);
		// Item arguments are: index, name, 0, price, sprite name and an integer equal to the price
		// divided by 50,000: 500,000 / 50,000 = 10 here, and 400,000 gives 8 for item 1.
		item[2] = new Item(2, TextData[115], 0, 500000m, "ItemImage_2", 10);
		item[3] = new Item(3, TextData[116], 0, 900000m, "ItemImage_3", 18);
		item[4] = new Item(4, TextData[117], 0, 1000000m, "ItemImage_4", 20);
		item[5] = new Item(5, TextData[118], 0, 2000000m, "ItemImage_5", 40);
		item[6] = new Item(6, TextData[119], 0, 3000000m, "ItemImage_6", 60);
		item[7] = new Item(7, TextData[120], 0, 3500000m, "ItemImage_7", 70);
		item[8] = new Item(8, TextData[121], 0, 4000000m, "ItemImage_8", 80);
		item[9] = new Item(9, TextData[122], 0, 4500000m, "ItemImage_5", 90);
		item[10] = new Item(10, TextData[123], 0, 6000000m, "ItemImage_10", 120);
		item[11] = new Item(11, TextData[124], 0, 10000000m, "ItemImage_11", 200);
		item[12] = new Item(12, TextData[125], 0, 12000000m, "ItemImage_5", 240);
		item[13] = new Item(13, TextData[126], 0, 13000000m, "ItemImage_13", 260);
		item[14] = new Item(14, TextData[127], 0, 20000000m, "ItemImage_5", 400);
		item[15] = new Item(15, TextData[128], 0, 22000000m, "ItemImage_15", 440);
		item[16] = new Item(16, TextData[129], 0, 30000000m, "ItemImage_16", 600);
		item[17] = new Item(17, TextData[130], 0, 80000000m, "ItemImage_17", 1600);
		item[18] = new Item(18, TextData[131], 0, 100000000m, "ItemImage_18", 2000);
		item[19] = new Item(19, TextData[132], 0, 500000000m, "ItemImage_19", 10000);
		// Item 20 begins the second group (20 to 43), which the UI places in its own grid; the
		// rule holds here too, 500,000 / 50,000 = 10.
		item[20] = new Item(20, TextData[133], 0, 500000m, "ItemImage_20", 10);
		item[21] = new Item(21, TextData[134], 0, 2000000m, "ItemImage_21", 40);
		item[22] = new Item(22, TextData[135], 0, 2500000m, "ItemImage_22", 50);
		item[23] = new Item(23, TextData[136], 0, 3000000m, "ItemImage_23", 60);
		item[24] = new Item(24, TextData[137], 0, 4000000m, "ItemImage_24", 80);
		item[25] = new Item(25, TextData[138], 0, 5000000m, "ItemImage_25", 100);
		item[26] = new Item(26, TextData[139], 0, 6000000m, "ItemImage_26", 120);
		item[27] = new Item(27, TextData[140], 0, 7000000m, "ItemImage_27", 140);
		item[28] = new Item(28, TextData[141], 0, 10000000m, "ItemImage_28", 200);
		item[29] = new Item(29, TextData[142], 0, 12000000m, "ItemImage_29", 240);
		item[30] = new Item(30, TextData[143], 0, 14000000m, "ItemImage_30", 280);
		item[31] = new Item(31, TextData[144], 0, 15000000m, "ItemImage_31", 300);
		item[32] = new Item(32, TextData[145], 0, 20000000m, "ItemImage_32", 400);
		item[33] = new Item(33, TextData[146], 0, 23000000m, "ItemImage_33", 460);
		item[34] = new Item(34, TextData[147], 0, 30000000m, "ItemImage_34", 600);
		item[35] = new Item(35, TextData[148], 0, 35000000m, "ItemImage_35", 700);
		item[36] = new Item(36, TextData[149], 0, 40000000m, "ItemImage_36", 800);
		item[37] = new Item(37, TextData[150], 0, 50000000m, "ItemImage_37", 1000);
		item[38] = new Item(38, TextData[151], 0, 100000000m, "ItemImage_38", 2000);
		item[39] = new Item(39, TextData[152], 0, 300000000m, "ItemImage_39", 6000);
		item[40] = new Item(40, TextData[153], 0, 500000000m, "ItemImage_40", 10000);
		item[41] = new Item(41, TextData[154], 0, 1000000000m, "ItemImage_41", 20000);
		item[42] = new Item(42, TextData[155], 0, 3000000000m, "ItemImage_42", 60000);
		// Item 43 ends the second group: 68,000,000,000 / 50,000 = 1,360,000.
		item[43] = new Item(43, TextData[156], 0, 68000000000m, "ItemImage_43", 1360000);
		// Item 44 begins the third group (44 to 68): 12,000,000 / 50,000 = 240.
		item[44] = new Item(44, TextData[157], 0, 12000000m, "ItemImage_44", 240);
		item[45] = new Item(45, TextData[158], 0, 5000000m, "ItemImage_45", 100);
		item[46] = new Item(46, TextData[159], 0, 7000000m, "ItemImage_46", 140);
		item[47] = new Item(47, TextData[160], 0, 10000000m, "ItemImage_47", 200);
		item[48] = new Item(48, TextData[161], 0, 35000000m, "ItemImage_48", 700);
		item[49] = new Item(49, TextData[162], 0, 40000000m, "ItemImage_49", 800);
		item[50] = new Item(50, TextData[163], 0, 60000000m, "ItemImage_50", 1200);
		item[51] = new Item(51, TextData[164], 0, 90000000m, "ItemImage_51", 1800);
		item[52] = new Item(52, TextData[165], 0, 200000000m, "ItemImage_52", 4000);
		item[53] = new Item(53, TextData[166], 0, 300000000m, "ItemImage_53", 6000);
		item[54] = new Item(54, TextData[167], 0, 400000000m, "ItemImage_54", 8000);
		item[55] = new Item(55, TextData[168], 0, 500000000m, "ItemImage_55", 10000);
		item[56] = new Item(56, TextData[169], 0, 700000000m, "ItemImage_56", 14000);
		item[57] = new Item(57, TextData[170], 0, 1000000000m, "ItemImage_57", 20000);
		item[58] = new Item(58, TextData[171], 0, 1500000000m, "ItemImage_58", 30000);
		item[59] = new Item(59, TextData[172], 0, 2000000000m, "ItemImage_59", 40000);
		item[60] = new Item(60, TextData[173], 0, 3500000000m, "ItemImage_60", 70000);
		item[61] = new Item(61, TextData[174], 0, 4800000000m, "ItemImage_61", 96000);
		item[62] = new Item(62, TextData[175], 0, 8000000000m, "ItemImage_62", 160000);
		item[63] = new Item(63, TextData[176], 0, 12000000000m, "ItemImage_63", 240000);
		item[64] = new Item(64, TextData[177], 0, 20000000000m, "ItemImage_64", 400000);
		item[65] = new Item(65, TextData[178], 0, 60000000000m, "ItemImage_65", 1200000);
		item[66] = new Item(66, TextData[179], 0, 100000000000m, "ItemImage_66", 2000000);
		item[67] = new Item(67, TextData[180], 0, 300000000000m, "ItemImage_67", 6000000);
		item[68] = new Item(68, TextData[181], 0, 700000000000m, "ItemImage_68", 14000000);
		// Item 69 begins the fourth group (69 to 79) with the lowest price of all items: 250,000 /
		// 50,000 = 5.
		item[69] = new Item(69, TextData[182], 0, 250000m, "ItemImage_69", 5);
		item[70] = new Item(70, TextData[183], 0, 1000000m, "ItemImage_70", 20);
		item[71] = new Item(71, TextData[184], 0, 5000000m, "ItemImage_71", 100);
		item[72] = new Item(72, TextData[185], 0, 25000000m, "ItemImage_72", 500);
		item[73] = new Item(73, TextData[186], 0, 100000000m, "ItemImage_73", 2000);
		item[74] = new Item(74, TextData[187], 0, 500000000m, "ItemImage_74", 10000);
		item[75] = new Item(75, TextData[188], 0, 2500000000m, "ItemImage_75", 50000);
		item[76] = new Item(76, TextData[189], 0, 10000000000m, "ItemImage_76", 200000);
		item[77] = new Item(77, TextData[190], 0, 50000000000m, "ItemImage_77", 1000000);
		item[78] = new Item(78, TextData[191], 0, 250000000000m, "ItemImage_78", 5000000);
		// Item 79 is the last and most expensive entry: 1,000,000,000,000 / 50,000 = 20,000,000.
		item[79] = new Item(79, TextData[192], 0, 1000000000000m, "ItemImage_79", 20000000);

		// The item loops use fixed ranges that must match the groups above, 1–19, 20–43, 44–68 and
		// 69–79, each with its own template and grid.
		for (int i = 1; i <= 19; i++)
		{
			ItemListObj[i] = (GameObject)GameObject.Instantiate(ItemListBox, transform.position, Quaternion.identity);
			ItemListObj[i].transform.parent = ItemListGrid;
			ItemListObj[i].transform.localScale = new Vector3(1f, 1f, 1f);
			// Rows are named by item index, e.g. "12", as the house rows are.
			ItemListObj[i].name = i.ToString();
			ItemListObj[i].transform.FindChild("ItemName_Label").GetComponent<UILabel>().text = item[i].itemName;
			ItemListObj[i].transform.FindChild("Item_Image").GetComponent<UISprite>().spriteName = item[i].itemImage;
			// The count label puts itemNum directly before the unit text TextData[8], with no
			// space between them.
			ItemListObj[i].transform.FindChild("ItemNum_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", item[i].itemNum, TextData[8]);
			ItemListObj[i].transform.FindChild("ItemPrice_Label").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}", TextData[193], TextData[4], moneyPrintString(item[i].itemPrice));
			// The n0 format prints itemReputation with group separators and no decimals, so a
			// value of 1360000 shows as 1,360,000 under a culture that groups with commas.
			ItemListObj[i].transform.FindChild("ItemReputation_Label").GetComponent<UILabel>().text = string.Format("{0}  {1:n0} {2}", TextData[17], item[i].itemReputation, TextData[194]);
		}

		// Only the first row of each group has its ItemLock child hidden; every other row keeps
		// the lock from its template.
		ItemListObj[1].transform.FindChild("ItemLock").gameObject.SetActive(false);
		ItemListGrid.GetComponent<UIGrid>().Reposition();
		ItemListBox.SetActive(false);

		// The second group is cloned from ItemListBox_2 into ItemList2Grid.
		for (int i = 20; i <= 43; i++)
		{
			ItemListObj[i] = (GameObject)GameObject.Instantiate(ItemListBox_2, transform.position, Quaternion.identity);
			ItemListObj[i].transform.parent = ItemList2Grid;
			ItemListObj[i].transform.localScale = new Vector3(1f, 1f, 1f);
			ItemListObj[i].name = i.ToString();
			ItemListObj[i].transform.FindChild("ItemName_Label").GetComponent<UILabel>().text = item[i].itemName;
			ItemListObj[i].transform.FindChild("Item_Image").GetComponent<UISprite>().spriteName = item[i].itemImage;
			ItemListObj[i].transform.FindChild("ItemNum_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", item[i].itemNum, TextData[8]);
			ItemListObj[i].transform.FindChild("ItemPrice_Label").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}", TextData[193], TextData[4], moneyPrintString(item[i].itemPrice));
			ItemListObj[i].transform.FindChild("ItemReputation_Label").GetComponent<UILabel>().text = string.Format("{0}  {1:n0} {2}", TextData[17], item[i].itemReputation, TextData[194]);
		}

		// Item 20, the first row of the second group, is unlocked.
		ItemListObj[20].transform.FindChild("ItemLock").gameObject.SetActive(false);
		ItemListGrid.GetComponent<UIGrid>().Reposition();
		ItemListBox_2.SetActive(false);

		// The third group is cloned from ItemListBox_3 into ItemList3Grid.
		for (int i = 44; i <= 68; i++)
		{
			ItemListObj[i] = (GameObject)GameObject.Instantiate(ItemListBox_3, transform.position, Quaternion.identity);
			ItemListObj[i].transform.parent = ItemList3Grid;
			ItemListObj[i].transform.localScale = new Vector3(1f, 1f, 1f);
			ItemListObj[i].name = i.ToString();
			ItemListObj[i].transform.FindChild("ItemName_Label").GetComponent<UILabel>().text = item[i].itemName;
			ItemListObj[i].transform.FindChild("Item_Image").GetComponent<UISprite>().spriteName = item[i].itemImage;
			ItemListObj[i].transform.FindChild("ItemNum_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", item[i].itemNum, TextData[8]);
			ItemListObj[i].transform.FindChild("ItemPrice_Label").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}", TextData[193], TextData[4], moneyPrintString(item[i].itemPrice));
			ItemListObj[i].transform.FindChild("ItemReputation_Label").GetComponent<UILabel>().text = string.Format("{0}  {1:n0} {2}", TextData[17], item[i].itemReputation, TextData[194]);
		}

		// Item 44, the first row of the third group, is unlocked.
		ItemListObj[44].transform.FindChild("ItemLock").gameObject.SetActive(false);
		ItemListGrid.GetComponent<UIGrid>().Reposition();
		ItemListBox_3.SetActive(false);

		// The fourth group is cloned from ItemListBox_4 into ItemList4Grid.
		for (int i = 69; i <= 79; i++)
		{
			ItemListObj[i] = (GameObject)GameObject.Instantiate(ItemListBox_4, transform.position, Quaternion.identity);
			ItemListObj[i].transform.parent = ItemList4Grid;
			ItemListObj[i].transform.localScale = new Vector3(1f, 1f, 1f);
			ItemListObj[i].name = i.ToString();
			ItemListObj[i].transform.FindChild("ItemName_Label").GetComponent<UILabel>().text = item[i].itemName;
			ItemListObj[i].transform.FindChild("Item_Image").GetComponent<UISprite>().spriteName = item[i].itemImage;
			ItemListObj[i].transform.FindChild("ItemNum_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", item[i].itemNum, TextData[8]);
			// This group's price caption is TextData[195] instead of the TextData[193] used by the
			// other three groups.
			ItemListObj[i].transform.FindChild("ItemPrice_Label").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}", TextData[195], TextData[4], moneyPrintString(item[i].itemPrice));
			ItemListObj[i].transform.FindChild("ItemReputation_Label").GetComponent<UILabel>().text = string.Format("{0}  {1:n0} {2}", TextData[17], item[i].itemReputation, TextData[194]);
		}

		// Item 69, the first row of the fourth group, is unlocked.
		ItemListObj[69].transform.FindChild("ItemLock").gameObject.SetActive(false);
		ItemListGrid.GetComponent<UIGrid>().Reposition();
		// With this line all four item templates are inactive.
		ItemListBox_4.SetActive(false);

		//----------------------------------------Item Init

		BGM_Option = 1;
		// These options are set at the end of every DataInit call, so any value they held before
		// this method ran is replaced.
		SoundEffect_Option = 1;
		// Frame_Option is set to 60, while the other four options here are set to 1.
		Frame_Option = 60;
		HouseName_Option = 1;
		BurnSafety_Option = 1;
	}
}
