/*
 * Decides, on each call, which story, character and company events to announce. It tests the
 * shared game state (gamedata, house, company and the npc_* objects) against fixed month, step,
 * reputation, feeling and percentage thresholds, then calls Event_Dialog, Event_Message, NpcBubble
 * or NpcBubble_Company. Every event block is an independent if/else, so one call can trigger
 * several events, and the method itself never assigns any eventStep; it only reads them to find
 * which link of each chain is live. Character and company chains each pair a bubble half, which
 * calls NpcBubble with flag 1 in the event's month and with flag 0 in other months while a
 * HouseMini or CompanyMini child is active, with a message half keyed on eventname, which can also
 * replay when StoryModeNum equals the event's number in its chain. The using directive supplies
 * IStoreListener for the class declaration.
 */
using UnityEngine.Purchasing;

public partial class GameManager : Dalronor.EventHandler, IStoreListener {
	/// <summary>
	/// eventname may be any string. Blocks whose names don't match fall through to their
	/// state-driven tests, so a call with an unrelated name runs only the automatic checks. The
	/// blocks run top to bottom with no early return, so a gamedata story message, an npc_99
	/// message and several character or company bubbles can all be requested in the same pass.
	/// Fields such as gamedata, Dialog_Panel, HouseMini, CompanyMini, house and company are read
	/// here but not assigned directly.
	/// </summary>
	private void Event_Check(string eventname) {
		/* Gamedata Events Check */
		// Event 1 1월 - 취업제안 및 당첨
		if(gamedata.Month >= 1 && gamedata.Day >= 1 && gamedata.eventStep == 1) {
			// Fires from the first of January onward: both date tests use >=, so any Month and Day
			// of 1 or more pass, and the real gate is eventStep == 1. Unlike events 2 to 7 this
			// branch has no Dialog_Panel guard, and it calls Event_Dialog(0) instead of
			// Event_Message.
			Event_Dialog(0);
		} else if(eventname == "gamedata_event_1" && StoryModeNum == 1) {
			// Replay path, reached only when the automatic test above failed, and then only for an
			// explicit "gamedata_event_1" request while StoryModeNum is 1. With eventStep already
			// past 1, say 3, this branch is the only way this dialog opens again.
			Event_Dialog(0);
		}
		// Event 2 2월 - 조기 폭락장 전조
		if(gamedata.Month >= 2 && gamedata.Day >= 1 && gamedata.eventStep == 2 && !Dialog_Panel.activeSelf) {
			// The date test is cumulative, not exact: with Month 2 and Day 1 as lower bounds, a
			// save sitting on eventStep 2 in June still fires. While Dialog_Panel is active the
			// whole condition is false, and because the else-if only matches a named replay
			// request, nothing happens for this event on that call.
			Event_Message(TextData[1077], 0);
		} else if(eventname == "gamedata_event_2" && StoryModeNum == 2) {
			// Each replay branch passes the same text and target id as its automatic branch, so
			// the player sees the same message either way; only the trigger differs. Keep the two
			// in step when changing an index.
			Event_Message(TextData[1077], 0);
		}
		// Event 3 3월 - 조기 폭락장 시작
		if(gamedata.Month >= 3 && gamedata.Day >= 1 && gamedata.eventStep == 3 && !Dialog_Panel.activeSelf) {
			// Same cumulative date rule as event 2: any date from the first of March onward
			// passes, so only eventStep == 3 and a closed Dialog_Panel gate this message.
			Event_Message(TextData[1078], 0);
		} else if(eventname == "gamedata_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[1078], 0);
		}
		// Event 4 3월 중 조건달성 - 경제 회복
		if(gamedata.Month >= 3 && gamedata.Day >= 15 && gamedata.TotalMoney >= 2000000 && gamedata.eventStep == 4 && !Dialog_Panel.activeSelf) {
			// Four gates must all hold: Month >= 3 and Day >= 15, TotalMoney of 2,000,000 or more,
			// eventStep 4 and no open Dialog_Panel. The day bound is compared on its own, so April
			// 10 fails (Day 10 < 15) even though April is after March, and the message waits for
			// the 15th or later of some month. TotalMoney 1,999,999 also fails; exactly 2,000,000
			// passes.
			Event_Message(TextData[1079], 0);
		} else if(eventname == "gamedata_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[1079], 0);
		}

		// Event 5 평판 2레벨 이상 달성시 - 페이스북
		if(gamedata.eventStep == 5 && gamedata.ReputationGrade >= 2 && !Dialog_Panel.activeSelf) {
			// From step 5 the story chain drops dates and keys off ReputationGrade: event 5 needs
			// grade 2 or more, event 6 grade 3 or more, event 7 grade 5 plus Company == 1. Since
			// gamedata.eventStep holds one value at a time and events 1 to 7 each test a different
			// value, at most one of them can fire automatically per call.
			Event_Message(TextData[1080], 0);
		} else if(eventname == "gamedata_event_5" && StoryModeNum == 5) {
			Event_Message(TextData[1080], 0);
		}
		// Event 6 평판 3레벨 이상 달성시 - 구글인수 제안
		if(gamedata.eventStep == 6 && gamedata.ReputationGrade >= 3 && !Dialog_Panel.activeSelf) {
			// Grade 3 or higher with eventStep 6; a grade of exactly 3 is enough because the test
			// is >=.
			Event_Message(TextData[1081], 0);
		} else if(eventname == "gamedata_event_6" && StoryModeNum == 6) {
			Event_Message(TextData[1081], 0);
		}
		// Event 7 평판 5레벨 이상 달성시 & 회사를 보유중일시 - 버핏 인수제안
		if(gamedata.eventStep == 7 && gamedata.ReputationGrade >= 5 && gamedata.Company == 1 && !Dialog_Panel.activeSelf) {
			// Company is compared to exactly 1, so a value of 0 or 2 keeps this message back
			// whatever the grade. All four terms are read in the same call; a grade reached while
			// Dialog_Panel is open waits for a later call with the panel closed.
			Event_Message(TextData[1082], 0);
		} else if(eventname == "gamedata_event_7" && StoryModeNum == 7) {
			Event_Message(TextData[1082], 0);
		}
		// Event 8 대출 갚은 후 돈 220만 달러 이상 - 앵커 이벤트
		if(gamedata.MonthMoney-gamedata.LoanMonthPay > 2200000 && npc_99.eventStep == 1 && gamedata.ReputationGrade >= 4 && !Dialog_Panel.activeSelf) {
			// Uses the money left after the loan payment, and the test is strictly greater:
			// MonthMoney 3,000,000 with LoanMonthPay 800,000 gives exactly 2,200,000 and fails,
			// while LoanMonthPay 799,999 passes. It reads npc_99.eventStep, not
			// gamedata.eventStep, so it can fire in the same call as one of the story messages
			// above if Dialog_Panel is still inactive when this line is reached. The target id
			// here is 99, not 0.
			Event_Message(TextData[1083], 99);
		} else if(eventname == "npc_99_event_1" && StoryModeNum == 1) {
			// The replay key is StoryModeNum 1, the same number gamedata_event_1 uses; the
			// distinct eventname keeps the two requests apart.
			Event_Message(TextData[1083], 99);
		}

		// Event 9 5월 자동이벤트 알기 - 피터
		if(gamedata.Month == 5 && npc_1.eventStep == 1 && house[npc_1.houseId].Num >= 1) {
			// First of the character chains. The flag-1 bubble needs the calendar month to equal
			// the event's month exactly (here 5), npc_1 on step 1, and house[npc_1.houseId].Num of
			// at least 1, all in the same call. No reputation test applies to this opening step.
			NpcBubble(npc_1, "npc_1_event_1", 1);
		} else if(gamedata.Month != 5 && npc_1.eventStep == 1 && HouseMini.transform.FindChild("HouseMini_"+npc_1.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			// Outside month 5 the bubble is requested with flag 0, but only while the
			// HouseMini_<houseId>/HouseMini_Npc object is already active. That lookup sits last in
			// the &&, so it runs only when the month and step tests pass, and it needs both named
			// children to exist. In month 5 itself, if house Num is 0, neither branch runs,
			// because this else needs Month != 5.
			NpcBubble(npc_1, "npc_1_event_1", 0);
		}
		// The message half is independent of the bubble half: it fires whenever eventname is
		// exactly "npc_1_event_1" and npc_1 is still on step 1, whatever the month, house state or
		// Dialog_Panel.
		if(npc_1.eventStep == 1 && eventname == "npc_1_event_1") {
			Event_Message(TextData[1084], 1);
		} else if(eventname == "npc_1_event_1" && StoryModeNum == 1) {
			// If npc_1 has moved past step 1, the same name still plays the text when StoryModeNum
			// is 1. The target passed is 1, matching the npc_1 number, as every character block
			// here passes its own npc number.
			Event_Message(TextData[1084], 1);
		}
		// Event 10 9월 - 회의 중 몰래빠져나가기
		if(gamedata.Month == 9 && npc_1.eventStep == 2 && gamedata.ReputationGrade >= 2 && house[npc_1.houseId].Num >= 1) {
			NpcBubble(npc_1, "npc_1_event_2", 1);
		} else if(gamedata.Month != 9 && npc_1.eventStep == 2 && HouseMini.transform.FindChild("HouseMini_"+npc_1.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			// The flag-0 branch does not repeat the reputation test: with npc_1 on step 2 in month
			// 4 and grade 0, the bubble is still requested with flag 0 as long as the
			// HouseMini_Npc object is active. The same holds for the other grade-gated character
			// steps below.
			NpcBubble(npc_1, "npc_1_event_2", 0);
		}
		if(npc_1.eventStep == 2 && eventname == "npc_1_event_2") {
			// Message and replay for step 2 follow the same shape as step 1; the replay key moves
			// to StoryModeNum 2.
			Event_Message(TextData[1085], 1);
		} else if(eventname == "npc_1_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[1085], 1);
		}
		// Event 11 6월 - 더 강력한 수비대로의 임무연장
		if(gamedata.Month == 6 && npc_1.eventStep == 3 && gamedata.ReputationGrade >= 4 && house[npc_1.houseId].Num >= 1) {
			NpcBubble(npc_1, "npc_1_event_3", 1);
		} else if(gamedata.Month != 6 && npc_1.eventStep == 3 && HouseMini.transform.FindChild("HouseMini_"+npc_1.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_1, "npc_1_event_3", 0);
		}
		if(npc_1.eventStep == 3 && eventname == "npc_1_event_3") {
			// Shown for an explicit request while npc_1 is on step 3; a request with npc_1 on
			// another step needs StoryModeNum 3 to reach the replay below.
			Event_Message(TextData[1086], 1);
		} else if(eventname == "npc_1_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[1086], 1);
		}
		// Event 12 12월 - 짝패 빅터(지위와 호감도 100 이상 필요)
		if(gamedata.Month == 12 && npc_1.eventStep == 4 && npc_1.feeling == 100 && gamedata.ReputationGrade >= 5 && gamedata.Company == 1 && house[npc_1.houseId].Num >= 1) {
			NpcBubble(npc_1, "npc_1_event_4", 1);
		} else if(gamedata.Month != 12 && npc_1.eventStep == 4 && HouseMini.transform.FindChild("HouseMini_"+npc_1.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_1, "npc_1_event_4", 0);
		}
		if(npc_1.eventStep == 4 && eventname == "npc_1_event_4") {
			// The message half has none of the feeling, grade or Company terms; naming the event
			// with npc_1 on step 4 is enough.
			Event_Message(TextData[1087], 1);
		} else if(eventname == "npc_1_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[1087], 1);
		}
		// Event 13 7월 - 페이스북 인수제안(비서 & 평판 7레벨 이상 & 평판 7만 이상)
		if(gamedata.Month == 7 && npc_1.eventStep == 5 && npc_1.secretary == 1 && gamedata.ReputationGrade >= 7 && gamedata.Reputation >= 70000 && house[npc_1.houseId].Num >= 1) {
			NpcBubble(npc_1, "npc_1_event_5", 1);
		} else if(gamedata.Month != 7 && npc_1.eventStep == 5 && HouseMini.transform.FindChild("HouseMini_"+npc_1.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_1, "npc_1_event_5", 0);
		}
		if(npc_1.eventStep == 5 && eventname == "npc_1_event_5") {
			Event_Message(TextData[1088], 1);
		} else if(eventname == "npc_1_event_5" && StoryModeNum == 5) {
			Event_Message(TextData[1088], 1);
		}
		// Event 14 6월 - 은밀한 방송(비서 & 평판 10레벨 이상 필요)
		if(gamedata.Month == 6 && npc_1.eventStep == 6 && npc_1.secretary == 1 && gamedata.ReputationGrade >= 10 && house[npc_1.houseId].Num >= 1) {
			NpcBubble(npc_1, "npc_1_event_6", 1);
		} else if(gamedata.Month != 6 && npc_1.eventStep == 6 && HouseMini.transform.FindChild("HouseMini_"+npc_1.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_1, "npc_1_event_6", 0);
		}
		if(npc_1.eventStep == 6 && eventname == "npc_1_event_6") {
			// Step 6 is shown on request while npc_1 is on step 6, otherwise only through
			// StoryModeNum 6.
			Event_Message(TextData[1089], 1);
		} else if(eventname == "npc_1_event_6" && StoryModeNum == 6) {
			Event_Message(TextData[1089], 1);
		}

		// Event 15 7월 - 빌 붕괴 정보
		if(gamedata.Month == 7 && npc_2.eventStep == 1 && house[npc_2.houseId].Num >= 1) {
			// The opening steps of npc_2, npc_3, npc_4, npc_9, npc_12 and npc_13 carry no
			// reputation test: only the month, the step and house Num gate the flag-1 bubble, here
			// for npc_2 in month 7.
			NpcBubble(npc_2, "npc_2_event_1", 1);
		} else if(gamedata.Month != 7 && npc_2.eventStep == 1 && HouseMini.transform.FindChild("HouseMini_"+npc_2.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_2, "npc_2_event_1", 0);
		}
		if(npc_2.eventStep == 1 && eventname == "npc_2_event_1") {
			// npc_2 steps 1 to 4 read TextData entries 1090 to 1093 with target 2; the index and
			// target are repeated verbatim in the replay branch.
			Event_Message(TextData[1090], 2);
		} else if(eventname == "npc_2_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[1090], 2);
		}
		// Event 16 2월 - 빌의 궁금증(평판 6레벨 이상 필요)
		if(gamedata.Month == 2 && npc_2.eventStep == 2 && gamedata.ReputationGrade >= 6 && house[npc_2.houseId].Num >= 1) {
			// Needs grade 6 or more in month 2. At grade 5 in February nothing is shown for npc_2
			// that month, and from March on the flag-0 branch takes over when the NPC object is
			// active.
			NpcBubble(npc_2, "npc_2_event_2", 1);
		} else if(gamedata.Month != 2 && npc_2.eventStep == 2 && HouseMini.transform.FindChild("HouseMini_"+npc_2.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_2, "npc_2_event_2", 0);
		}
		if(npc_2.eventStep == 2 && eventname == "npc_2_event_2") {
			Event_Message(TextData[1091], 2);
		} else if(eventname == "npc_2_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[1091], 2);
		}
		// Event 17 12월 - 빌의 장애물(평판 7레벨 이상 필요)
		if(gamedata.Month == 12 && npc_2.eventStep == 3 && gamedata.ReputationGrade >= 7 && house[npc_2.houseId].Num >= 1) {
			// Grade 7 in month 12 for step 3; the off-month branch checks only the step and the
			// HouseMini_Npc object.
			NpcBubble(npc_2, "npc_2_event_3", 1);
		} else if(gamedata.Month != 12 && npc_2.eventStep == 3 && HouseMini.transform.FindChild("HouseMini_"+npc_2.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_2, "npc_2_event_3", 0);
		}
		if(npc_2.eventStep == 3 && eventname == "npc_2_event_3") {
			Event_Message(TextData[1092], 2);
		} else if(eventname == "npc_2_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[1092], 2);
		}
		// Event 18 11월 - 빌의 직장 문제(평판 9레벨 이상 필요)
		if(gamedata.Month == 11 && npc_2.eventStep == 4 && gamedata.ReputationGrade >= 9 && house[npc_2.houseId].Num >= 1) {
			// Grade 9 in month 11. This is the last npc_2 step tested; with npc_2.eventStep at 5
			// or more no npc_2 block matches.
			NpcBubble(npc_2, "npc_2_event_4", 1);
		} else if(gamedata.Month != 11 && npc_2.eventStep == 4 && HouseMini.transform.FindChild("HouseMini_"+npc_2.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_2, "npc_2_event_4", 0);
		}
		if(npc_2.eventStep == 4 && eventname == "npc_2_event_4") {
			Event_Message(TextData[1093], 2);
		} else if(eventname == "npc_2_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[1093], 2);
		}

		// Event 19 3월 - 매튜의 붕괴 정보
		if(gamedata.Month == 3 && npc_3.eventStep == 1 && house[npc_3.houseId].Num >= 1) {
			// npc_3's chain starts in month 3 with no extra gates; its steps use TextData 1094 to
			// 1098 and target 3.
			NpcBubble(npc_3, "npc_3_event_1", 1);
		} else if(gamedata.Month != 3 && npc_3.eventStep == 1 && HouseMini.transform.FindChild("HouseMini_"+npc_3.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_3, "npc_3_event_1", 0);
		}
		if(npc_3.eventStep == 1 && eventname == "npc_3_event_1") {
			Event_Message(TextData[1094], 3);
		} else if(eventname == "npc_3_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[1094], 3);
		}
		// Event 20 10월 - 매튜의 공헌 요구(평판 5레벨 이상 필요)
		if(gamedata.Month == 10 && npc_3.eventStep == 2 && gamedata.ReputationGrade >= 5 && house[npc_3.houseId].Num >= 1) {
			// Grade 5 or higher in month 10 for step 2.
			NpcBubble(npc_3, "npc_3_event_2", 1);
		} else if(gamedata.Month != 10 && npc_3.eventStep == 2 && HouseMini.transform.FindChild("HouseMini_"+npc_3.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_3, "npc_3_event_2", 0);
		}
		if(npc_3.eventStep == 2 && eventname == "npc_3_event_2") {
			Event_Message(TextData[1095], 3);
		} else if(eventname == "npc_3_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[1095], 3);
		}
		// Event 21 6월 - 매튜의 인수 제안(회사필요, 평판 7레벨 이상 필요)
		if(gamedata.Month == 6 && npc_3.eventStep == 3 && gamedata.Company == 1 && gamedata.ReputationGrade >= 7 && house[npc_3.houseId].Num >= 1) {
			// The company gate is Company == 1 alongside grade 7, the same exact-equality test
			// used by gamedata event 7 and npc_1 step 4.
			NpcBubble(npc_3, "npc_3_event_3", 1);
		} else if(gamedata.Month != 6 && npc_3.eventStep == 3 && HouseMini.transform.FindChild("HouseMini_"+npc_3.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_3, "npc_3_event_3", 0);
		}
		if(npc_3.eventStep == 3 && eventname == "npc_3_event_3") {
			Event_Message(TextData[1096], 3);
		} else if(eventname == "npc_3_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[1096], 3);
		}
		// Event 22 5월 - 매튜의 변화(8레벨 이상 매튜 호감도 100 필요)
		if(gamedata.Month == 5 && npc_3.eventStep == 4 && gamedata.ReputationGrade >= 8 && npc_3.feeling == 100 && house[npc_3.houseId].Num >= 1) {
			// Steps 4 and 5 of npc_3 both require feeling exactly 100 and grade 8, differing only
			// in month (5, then 7). If feeling slips below 100 between them, step 5 stays blocked
			// in July until it returns to 100.
			NpcBubble(npc_3, "npc_3_event_4", 1);
		} else if(gamedata.Month != 5 && npc_3.eventStep == 4 && HouseMini.transform.FindChild("HouseMini_"+npc_3.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_3, "npc_3_event_4", 0);
		}
		if(npc_3.eventStep == 4 && eventname == "npc_3_event_4") {
			Event_Message(TextData[1097], 3);
		} else if(eventname == "npc_3_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[1097], 3);
		}
		// Event 23 7월 - 매튜의 제안에 대해 생각해보자(8레벨 이상 매튜 호감도 100 필요)
		if(gamedata.Month == 7 && npc_3.eventStep == 5 && gamedata.ReputationGrade >= 8 && npc_3.feeling == 100 && house[npc_3.houseId].Num >= 1) {
			// Same gates as step 4 with month 7; the off-month branch below ignores feeling and
			// grade.
			NpcBubble(npc_3, "npc_3_event_5", 1);
		} else if(gamedata.Month != 7 && npc_3.eventStep == 5 && HouseMini.transform.FindChild("HouseMini_"+npc_3.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_3, "npc_3_event_5", 0);
		}
		if(npc_3.eventStep == 5 && eventname == "npc_3_event_5") {
			Event_Message(TextData[1098], 3);
		} else if(eventname == "npc_3_event_5" && StoryModeNum == 5) {
			Event_Message(TextData[1098], 3);
		}

		// Event 24 5월 - 비크람의 파산 정보
		if(gamedata.Month == 5 && npc_4.eventStep == 1 && house[npc_4.houseId].Num >= 1) {
			// npc_4 starts in month 5 with only the step and house Num; steps use TextData 1099 to
			// 1103 with target 4.
			NpcBubble(npc_4, "npc_4_event_1", 1);
		} else if(gamedata.Month != 5 && npc_4.eventStep == 1 && HouseMini.transform.FindChild("HouseMini_"+npc_4.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_4, "npc_4_event_1", 0);
		}
		if(npc_4.eventStep == 1 && eventname == "npc_4_event_1") {
			Event_Message(TextData[1099], 4);
		} else if(eventname == "npc_4_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[1099], 4);
		}
		// Event 25 4월 - 비크람의 공헌 요구(평판 6레벨 이상 필요)
		if(gamedata.Month == 4 && npc_4.eventStep == 2 && gamedata.ReputationGrade >= 6 && house[npc_4.houseId].Num >= 1) {
			// Grade 6 in month 4.
			NpcBubble(npc_4, "npc_4_event_2", 1);
		} else if(gamedata.Month != 4 && npc_4.eventStep == 2 && HouseMini.transform.FindChild("HouseMini_"+npc_4.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_4, "npc_4_event_2", 0);
		}
		if(npc_4.eventStep == 2 && eventname == "npc_4_event_2") {
			Event_Message(TextData[1100], 4);
		} else if(eventname == "npc_4_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[1100], 4);
		}
		// Event 26 6월 - 비크람의 인수 제안(평판 8레벨 이상 필요)
		if(gamedata.Month == 6 && npc_4.eventStep == 3 && gamedata.ReputationGrade >= 8 && house[npc_4.houseId].Num >= 1) {
			// Grade 8 in month 6, no feeling requirement for this step.
			NpcBubble(npc_4, "npc_4_event_3", 1);
		} else if(gamedata.Month != 6 && npc_4.eventStep == 3 && HouseMini.transform.FindChild("HouseMini_"+npc_4.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_4, "npc_4_event_3", 0);
		}
		if(npc_4.eventStep == 3 && eventname == "npc_4_event_3") {
			Event_Message(TextData[1101], 4);
		} else if(eventname == "npc_4_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[1101], 4);
		}
		// Event 27 5월 - 비크람의 제안에 대해 생각해보자(8레벨 이상 비크람 호감도 100 필요)
		if(gamedata.Month == 5 && npc_4.eventStep == 4 && gamedata.ReputationGrade >= 8 && npc_4.feeling == 100 && house[npc_4.houseId].Num >= 1) {
			// Feeling exactly 100 plus grade 8 in month 5; any other feeling value, higher or
			// lower, fails the == test.
			NpcBubble(npc_4, "npc_4_event_4", 1);
		} else if(gamedata.Month != 5 && npc_4.eventStep == 4 && HouseMini.transform.FindChild("HouseMini_"+npc_4.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_4, "npc_4_event_4", 0);
		}
		if(npc_4.eventStep == 4 && eventname == "npc_4_event_4") {
			Event_Message(TextData[1102], 4);
		} else if(eventname == "npc_4_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[1102], 4);
		}
		// Event 28 8월 - 비크람의 실패담(평판 11레벨 이상 필요)
		if(gamedata.Month == 8 && npc_4.eventStep == 5 && gamedata.ReputationGrade >= 11 && house[npc_4.houseId].Num >= 1) {
			// Grade 11 in month 8. This is the last npc_4 step tested here.
			NpcBubble(npc_4, "npc_4_event_5", 1);
		} else if(gamedata.Month != 8 && npc_4.eventStep == 5 && HouseMini.transform.FindChild("HouseMini_"+npc_4.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_4, "npc_4_event_5", 0);
		}
		if(npc_4.eventStep == 5 && eventname == "npc_4_event_5") {
			Event_Message(TextData[1103], 4);
		} else if(eventname == "npc_4_event_5" && StoryModeNum == 5) {
			Event_Message(TextData[1103], 4);
		}

		// Event 29 9월 - 민선의 갑작스런 통보(빌 비서 유무선관계 없음)
		if(gamedata.Month == 9 && npc_9.eventStep == 1 && house[npc_9.houseId].Num >= 1) {
			// npc_9's chain starts in month 9 with no grade floor; later steps climb to 11, 12,
			// 12, 13 and 13 for steps 2 to 6.
			NpcBubble(npc_9, "npc_9_event_1", 1);
		} else if(gamedata.Month != 9 && npc_9.eventStep == 1 && HouseMini.transform.FindChild("HouseMini_"+npc_9.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_9, "npc_9_event_1", 0);
		}
		if(npc_9.eventStep == 1 && eventname == "npc_9_event_1") {
			Event_Message(TextData[1104], 9);
		} else if(eventname == "npc_9_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[1104], 9);
		}
		// Event 30 8월 - 민선의 도움말(빌 비서 관계없음, 평판 11레벨 이상 필요)
		if(gamedata.Month == 8 && npc_9.eventStep == 2 && gamedata.ReputationGrade >= 11 && house[npc_9.houseId].Num >= 1) {
			// Grade 11 or more in month 8 for step 2.
			NpcBubble(npc_9, "npc_9_event_2", 1);
		} else if(gamedata.Month != 8 && npc_9.eventStep == 2 && HouseMini.transform.FindChild("HouseMini_"+npc_9.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_9, "npc_9_event_2", 0);
		}
		if(npc_9.eventStep == 2 && eventname == "npc_9_event_2") {
			Event_Message(TextData[1105], 9);
		} else if(eventname == "npc_9_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[1105], 9);
		}
		// Event 31 5월 - 민선의 방해(빌 비서 관계없음, 평판 12레벨 이상 필요)
		if(gamedata.Month == 5 && npc_9.eventStep == 3 && gamedata.ReputationGrade >= 12 && house[npc_9.houseId].Num >= 1) {
			// Grade 12 in month 5 for step 3.
			NpcBubble(npc_9, "npc_9_event_3", 1);
		} else if(gamedata.Month != 5 && npc_9.eventStep == 3 && HouseMini.transform.FindChild("HouseMini_"+npc_9.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_9, "npc_9_event_3", 0);
		}
		if(npc_9.eventStep == 3 && eventname == "npc_9_event_3") {
			Event_Message(TextData[1106], 9);
		} else if(eventname == "npc_9_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[1106], 9);
		}
		// Event 32 8월 - 민선의 오해(빌 비서 관계없음, 평판 12레벨 이상 필요)
		if(gamedata.Month == 8 && npc_9.eventStep == 4 && gamedata.ReputationGrade >= 12 && house[npc_9.houseId].Num >= 1) {
			// Grade 12 again, month 8, for step 4; only the month and step differ from the
			// previous block.
			NpcBubble(npc_9, "npc_9_event_4", 1);
		} else if(gamedata.Month != 8 && npc_9.eventStep == 4 && HouseMini.transform.FindChild("HouseMini_"+npc_9.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_9, "npc_9_event_4", 0);
		}
		if(npc_9.eventStep == 4 && eventname == "npc_9_event_4") {
			Event_Message(TextData[1107], 9);
		} else if(eventname == "npc_9_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[1107], 9);
		}
		// Event 33 3월 - 나를 믿어줘(빌 비서 관계없음, 평판 13레벨 이상 필요, 민선 호감도 100)
		if(gamedata.Month == 3 && npc_9.eventStep == 5 && gamedata.ReputationGrade >= 13 && npc_9.feeling == 100 && house[npc_9.houseId].Num >= 1) {
			// Steps 5 and 6 both need npc_9.feeling exactly 100 on top of grade 13, in months 3
			// and 11.
			NpcBubble(npc_9, "npc_9_event_5", 1);
		} else if(gamedata.Month != 3 && npc_9.eventStep == 5 && HouseMini.transform.FindChild("HouseMini_"+npc_9.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_9, "npc_9_event_5", 0);
		}
		if(npc_9.eventStep == 5 && eventname == "npc_9_event_5") {
			Event_Message(TextData[1108], 9);
		} else if(eventname == "npc_9_event_5" && StoryModeNum == 5) {
			Event_Message(TextData[1108], 9);
		}
		// Event 34 11월 - 민선의 하소연(빌 비서 관계없음, 평판 13레벨 이상 필요, 민선 호감도 100)
		if(gamedata.Month == 11 && npc_9.eventStep == 6 && gamedata.ReputationGrade >= 13 && npc_9.feeling == 100 && house[npc_9.houseId].Num >= 1) {
			// Last npc_9 step tested; with npc_9.eventStep at 7 or more no npc_9 block matches.
			NpcBubble(npc_9, "npc_9_event_6", 1);
		} else if(gamedata.Month != 11 && npc_9.eventStep == 6 && HouseMini.transform.FindChild("HouseMini_"+npc_9.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_9, "npc_9_event_6", 0);
		}
		if(npc_9.eventStep == 6 && eventname == "npc_9_event_6") {
			Event_Message(TextData[1109], 9);
		} else if(eventname == "npc_9_event_6" && StoryModeNum == 6) {
			Event_Message(TextData[1109], 9);
		}

		// Event 35 3월 - 재커리의 구조조정 정보
		if(gamedata.Month == 3 && npc_12.eventStep == 1 && house[npc_12.houseId].Num >= 1) {
			// npc_12 starts in month 3 with only the step and house Num; steps use TextData 1110
			// to 1114 with target 12.
			NpcBubble(npc_12, "npc_12_event_1", 1);
		} else if(gamedata.Month != 3 && npc_12.eventStep == 1 && HouseMini.transform.FindChild("HouseMini_"+npc_12.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_12, "npc_12_event_1", 0);
		}
		if(npc_12.eventStep == 1 && eventname == "npc_12_event_1") {
			Event_Message(TextData[1110], 12);
		} else if(eventname == "npc_12_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[1110], 12);
		}
		// Event 36 10월 - 재커리의 과거(빌 비서 관계없음)
		if(gamedata.Month == 10 && npc_12.eventStep == 2 && house[npc_12.houseId].Num >= 1) {
			// Step 2 also has no grade floor, only month 10.
			NpcBubble(npc_12, "npc_12_event_2", 1);
		} else if(gamedata.Month != 10 && npc_12.eventStep == 2 && HouseMini.transform.FindChild("HouseMini_"+npc_12.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_12, "npc_12_event_2", 0);
		}
		if(npc_12.eventStep == 2 && eventname == "npc_12_event_2") {
			Event_Message(TextData[1111], 12);
		} else if(eventname == "npc_12_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[1111], 12);
		}
		// Event 37 9월 - 재커리의 공헌 요구(평판 14레벨 이상 필요)
		if(gamedata.Month == 9 && npc_12.eventStep == 3 && gamedata.ReputationGrade >= 14 && house[npc_12.houseId].Num >= 1) {
			// Grade 14 or more in month 9.
			NpcBubble(npc_12, "npc_12_event_3", 1);
		} else if(gamedata.Month != 9 && npc_12.eventStep == 3 && HouseMini.transform.FindChild("HouseMini_"+npc_12.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_12, "npc_12_event_3", 0);
		}
		if(npc_12.eventStep == 3 && eventname == "npc_12_event_3") {
			Event_Message(TextData[1112], 12);
		} else if(eventname == "npc_12_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[1112], 12);
		}
		// Event 38 7월 - 재커리의 인수 제안(회사필요, 평판 15레벨 이상 필요)
		if(gamedata.Month == 7 && npc_12.eventStep == 4 && gamedata.ReputationGrade >= 15 && house[npc_12.houseId].Num >= 1) {
			// Grade 15 in month 7 plus house Num; these are the only terms tested beyond the step,
			// and the off-month branch again omits the grade.
			NpcBubble(npc_12, "npc_12_event_4", 1);
		} else if(gamedata.Month != 7 && npc_12.eventStep == 4 && HouseMini.transform.FindChild("HouseMini_"+npc_12.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_12, "npc_12_event_4", 0);
		}
		if(npc_12.eventStep == 4 && eventname == "npc_12_event_4") {
			Event_Message(TextData[1113], 12);
		} else if(eventname == "npc_12_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[1113], 12);
		}
		// Event 39 6월 - 재커리에게 시련을 주자(평판 16레벨 이상 & 재커리 호감도 -100 아닐때 필요, 빌 비서 관계없음)
		if(gamedata.Month == 6 && npc_12.eventStep == 5 && gamedata.ReputationGrade >= 16 && house[npc_12.houseId].Num >= 1 && npc_12.feeling != -100) {
			// The feeling test is an inequality: any value except exactly -100 passes, so -99 and
			// 0 both allow it. All && terms must hold, so the position of this term after the
			// house lookup only changes evaluation order, not the result.
			NpcBubble(npc_12, "npc_12_event_5", 1);
		} else if(gamedata.Month != 6 && npc_12.eventStep == 5 && HouseMini.transform.FindChild("HouseMini_"+npc_12.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_12, "npc_12_event_5", 0);
		}
		if(npc_12.eventStep == 5 && eventname == "npc_12_event_5") {
			Event_Message(TextData[1114], 12);
		} else if(eventname == "npc_12_event_5" && StoryModeNum == 5) {
			Event_Message(TextData[1114], 12);
		}

		// Event 40 10월 - 카린의 위기 정보(빌 비서 관계없음)
		if(gamedata.Month == 10 && npc_13.eventStep == 1 && house[npc_13.houseId].Num >= 1) {
			// npc_13 starts in month 10; its steps use TextData 1115 to 1119 and target 13.
			NpcBubble(npc_13, "npc_13_event_1", 1);
		} else if(gamedata.Month != 10 && npc_13.eventStep == 1 && HouseMini.transform.FindChild("HouseMini_"+npc_13.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_13, "npc_13_event_1", 0);
		}
		if(npc_13.eventStep == 1 && eventname == "npc_13_event_1") {
			Event_Message(TextData[1115], 13);
		} else if(eventname == "npc_13_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[1115], 13);
		}
		// Event 41 2월 - 카린의 문의(평판 16레벨 이상 필요)
		if(gamedata.Month == 2 && npc_13.eventStep == 2 && gamedata.ReputationGrade >= 16 && house[npc_13.houseId].Num >= 1) {
			// Grade 16 in month 2.
			NpcBubble(npc_13, "npc_13_event_2", 1);
		} else if(gamedata.Month != 2 && npc_13.eventStep == 2 && HouseMini.transform.FindChild("HouseMini_"+npc_13.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_13, "npc_13_event_2", 0);
		}
		if(npc_13.eventStep == 2 && eventname == "npc_13_event_2") {
			Event_Message(TextData[1116], 13);
		} else if(eventname == "npc_13_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[1116], 13);
		}
		// Event 42 7월 - 카린의 직장문제(평판 17레벨 이상 필요)
		if(gamedata.Month == 7 && npc_13.eventStep == 3 && gamedata.ReputationGrade >= 17 && house[npc_13.houseId].Num >= 1) {
			// Grade 17 in month 7.
			NpcBubble(npc_13, "npc_13_event_3", 1);
		} else if(gamedata.Month != 7 && npc_13.eventStep == 3 && HouseMini.transform.FindChild("HouseMini_"+npc_13.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_13, "npc_13_event_3", 0);
		}
		if(npc_13.eventStep == 3 && eventname == "npc_13_event_3") {
			Event_Message(TextData[1117], 13);
		} else if(eventname == "npc_13_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[1117], 13);
		}
		// Event 43 10월 - 카린의 절박함(평판 18레벨 이상 필요)
		if(gamedata.Month == 10 && npc_13.eventStep == 4 && gamedata.ReputationGrade >= 18 && house[npc_13.houseId].Num >= 1) {
			// Grade 18 in month 10.
			NpcBubble(npc_13, "npc_13_event_4", 1);
		} else if(gamedata.Month != 10 && npc_13.eventStep == 4 && HouseMini.transform.FindChild("HouseMini_"+npc_13.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_13, "npc_13_event_4", 0);
		}
		if(npc_13.eventStep == 4 && eventname == "npc_13_event_4") {
			Event_Message(TextData[1118], 13);
		} else if(eventname == "npc_13_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[1118], 13);
		}
		// Event 44 3월 - 너를 되찾고 싶어.(평판 19레벨 이상 필요, 카린 호감도 100 필요)
		if(gamedata.Month == 3 && npc_13.eventStep == 5 && gamedata.ReputationGrade >= 19 && npc_13.feeling == 100 && house[npc_13.houseId].Num >= 1) {
			// Grade 19 and feeling exactly 100 in month 3; this is the last npc_13 step tested.
			NpcBubble(npc_13, "npc_13_event_5", 1);
		} else if(gamedata.Month != 3 && npc_13.eventStep == 5 && HouseMini.transform.FindChild("HouseMini_"+npc_13.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_13, "npc_13_event_5", 0);
		}
		if(npc_13.eventStep == 5 && eventname == "npc_13_event_5") {
			Event_Message(TextData[1119], 13);
		} else if(eventname == "npc_13_event_5" && StoryModeNum == 5) {
			Event_Message(TextData[1119], 13);
		}

		// Event 45 1월 - 앵커 임명(평판 8레벨이상, 빌 비서 관계없음)
		if(gamedata.Month == 1 && npc_99.eventStep == 2 && gamedata.ReputationGrade >= 8 && house[npc_99.houseId].Num >= 1) {
			// This continues npc_99's chain begun by event 8: event 8 tests npc_99.eventStep == 1
			// without any month, while step 2 is an ordinary month-bound bubble in January with
			// grade 8 and house Num.
			NpcBubble(npc_99, "npc_99_event_2", 1);
		} else if(gamedata.Month != 1 && npc_99.eventStep == 2 && HouseMini.transform.FindChild("HouseMini_"+npc_99.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_99, "npc_99_event_2", 0);
		}
		if(npc_99.eventStep == 2 && eventname == "npc_99_event_2") {
			Event_Message(TextData[1120], 99);
		} else if(eventname == "npc_99_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[1120], 99);
		}
		// Event 46 2월 - 베로니카 갑질사과(평판 10레벨 이상, 빌 비서 관계없음)
		if(gamedata.Month == 2 && npc_11.eventStep == 1 && gamedata.ReputationGrade >= 10 && house[npc_11.houseId].Num >= 1) {
			// npc_11's chain starts with a grade floor of 10 rather than none, in month 2.
			NpcBubble(npc_11, "npc_11_event_1", 1);
		} else if(gamedata.Month != 2 && npc_11.eventStep == 1 && HouseMini.transform.FindChild("HouseMini_"+npc_11.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_11, "npc_11_event_1", 0);
		}
		if(npc_11.eventStep == 1 && eventname == "npc_11_event_1") {
			Event_Message(TextData[1121], 11);
		} else if(eventname == "npc_11_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[1121], 11);
		}
		// Event 47 5월 - 베로니카 손길거절(호감도 0 인 경우 필요)
		if(gamedata.Month == 5 && npc_11.eventStep == 2 && npc_11.feeling == 0 && gamedata.ReputationGrade >= 12 && house[npc_11.houseId].Num >= 1) {
			// feeling must be exactly 0 together with grade 12 in May, so a feeling of 1 or -1
			// both block the bubble that month.
			NpcBubble(npc_11, "npc_11_event_2", 1);
		} else if(gamedata.Month != 5 && npc_11.eventStep == 2 && HouseMini.transform.FindChild("HouseMini_"+npc_11.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_11, "npc_11_event_2", 0);
		}
		if(npc_11.eventStep == 2 && eventname == "npc_11_event_2") {
			Event_Message(TextData[1122], 11);
		} else if(eventname == "npc_11_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[1122], 11);
		}
		// Event 48 4월 - 베로니카 사표통보(호감도 100, 14레벨 이상 & 평판 24만 이상 필요)
		if(gamedata.Month == 4 && npc_11.eventStep == 3 && npc_11.feeling == 100 && gamedata.ReputationGrade >= 14 && gamedata.Reputation >= 240000 && house[npc_11.houseId].Num >= 1) {
			// Three thresholds at once in April: feeling exactly 100, grade 14, and raw Reputation
			// of 240,000 or more. Reputation 239,999 fails even at grade 20.
			NpcBubble(npc_11, "npc_11_event_3", 1);
		} else if(gamedata.Month != 4 && npc_11.eventStep == 3 && HouseMini.transform.FindChild("HouseMini_"+npc_11.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_11, "npc_11_event_3", 0);
		}
		if(npc_11.eventStep == 3 && eventname == "npc_11_event_3") {
			Event_Message(TextData[1123], 11);
		} else if(eventname == "npc_11_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[1123], 11);
		}

		// Event 49 5월 - 헨리 전 부인의 제보(평판 5레벨 이상)
		if(gamedata.Month == 5 && npc_5.eventStep == 1 && gamedata.ReputationGrade >= 5 && house[npc_5.houseId].Num >= 1) {
			// npc_5's opening step already needs grade 5, in month 5; steps use TextData 1124 to
			// 1127 and target 5.
			NpcBubble(npc_5, "npc_5_event_1", 1);
		} else if(gamedata.Month != 5 && npc_5.eventStep == 1 && HouseMini.transform.FindChild("HouseMini_"+npc_5.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_5, "npc_5_event_1", 0);
		}
		if(npc_5.eventStep == 1 && eventname == "npc_5_event_1") {
			Event_Message(TextData[1124], 5);
		} else if(eventname == "npc_5_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[1124], 5);
		}
		// Event 50 7월 - 노골적 요구(평판 14레벨 이상 필요)
		if(gamedata.Month == 7 && npc_5.eventStep == 2 && gamedata.ReputationGrade >= 14 && house[npc_5.houseId].Num >= 1) {
			// Grade 14 in month 7.
			NpcBubble(npc_5, "npc_5_event_2", 1);
		} else if(gamedata.Month != 7 && npc_5.eventStep == 2 && HouseMini.transform.FindChild("HouseMini_"+npc_5.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_5, "npc_5_event_2", 0);
		}
		if(npc_5.eventStep == 2 && eventname == "npc_5_event_2") {
			Event_Message(TextData[1125], 5);
		} else if(eventname == "npc_5_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[1125], 5);
		}
		// Event 51 11월 - 그의 결혼문제(평판 17레벨 이상 필요)
		if(gamedata.Month == 11 && npc_5.eventStep == 3 && gamedata.ReputationGrade >= 17 && house[npc_5.houseId].Num >= 1) {
			// Grade 17 in month 11.
			NpcBubble(npc_5, "npc_5_event_3", 1);
		} else if(gamedata.Month != 11 && npc_5.eventStep == 3 && HouseMini.transform.FindChild("HouseMini_"+npc_5.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_5, "npc_5_event_3", 0);
		}
		if(npc_5.eventStep == 3 && eventname == "npc_5_event_3") {
			Event_Message(TextData[1126], 5);
		} else if(eventname == "npc_5_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[1126], 5);
		}
		// Event 52 9월 - 관계개선(호감도 -100 아닐때, 평판 18레벨 이상)
		if(gamedata.Month == 9 && npc_5.eventStep == 4 && npc_5.feeling != -100 && gamedata.ReputationGrade >= 18 && house[npc_5.houseId].Num >= 1) {
			// The month-9 bubble needs feeling other than -100 and grade 18.
			NpcBubble(npc_5, "npc_5_event_4", 1);
		} else if(gamedata.Month != 9 && npc_5.eventStep == 4 && npc_5.feeling == -100 && HouseMini.transform.FindChild("HouseMini_"+npc_5.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			// Off-month requests for this step need npc_5.feeling exactly -100, the reverse of the
			// month-9 branch. With feeling 20 in May nothing is shown, and with feeling -100 in
			// September nothing is shown either, since the first branch rejects -100 and this one
			// needs Month != 9.
			NpcBubble(npc_5, "npc_5_event_4", 0);
		}
		if(npc_5.eventStep == 4 && eventname == "npc_5_event_4") {
			Event_Message(TextData[1127], 5);
		} else if(eventname == "npc_5_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[1127], 5);
		}

		// Event 53 8월 - 소라의 지원(비서 2명 & 평판 19레벨 이상)
		if(gamedata.Month == 8 && npc_96.eventStep == 1 && gamedata.ReputationGrade >= 19 && npc_5.secretary == 1 && npc_12.secretary == 1 && house[npc_96.houseId].Num >= 1) {
			// npc_96's chain depends on two other characters: npc_5.secretary and npc_12.secretary
			// must both be 1. Unlike most blocks, the flag-0 branch repeats that pair too, so if
			// either flag is not 1 the off-month bubble is also withheld.
			NpcBubble(npc_96, "npc_96_event_1", 1);
		} else if(gamedata.Month != 8 && npc_96.eventStep == 1 && npc_5.secretary == 1 && npc_12.secretary == 1 && HouseMini.transform.FindChild("HouseMini_"+npc_96.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_96, "npc_96_event_1", 0);
		}
		if(npc_96.eventStep == 1 && eventname == "npc_96_event_1") {
			// Message and replay use target 96 and TextData 1128 to 1131 across the four steps;
			// the secretary flags are not checked in the message half.
			Event_Message(TextData[1128], 96);
		} else if(eventname == "npc_96_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[1128], 96);
		}
		// Event 54 7월 - 소라의 반격(비서 2명 & 평판 20레벨 이상)
		if(gamedata.Month == 7 && npc_96.eventStep == 2 && gamedata.ReputationGrade >= 20 && npc_5.secretary == 1 && npc_12.secretary == 1 && house[npc_96.houseId].Num >= 1) {
			// Grade 20 in month 7, with the same two secretary flags in both bubble branches.
			NpcBubble(npc_96, "npc_96_event_2", 1);
		} else if(gamedata.Month != 7 && npc_96.eventStep == 2 && npc_5.secretary == 1 && npc_12.secretary == 1 && HouseMini.transform.FindChild("HouseMini_"+npc_96.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_96, "npc_96_event_2", 0);
		}
		if(npc_96.eventStep == 2 && eventname == "npc_96_event_2") {
			Event_Message(TextData[1129], 96);
		} else if(eventname == "npc_96_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[1129], 96);
		}
		// Event 55 6월 - 소라의 바라는 것(비서 2명 & 평판 21레벨 이상)
		if(gamedata.Month == 6 && npc_96.eventStep == 3 && gamedata.ReputationGrade >= 21 && npc_5.secretary == 1 && npc_12.secretary == 1 && house[npc_96.houseId].Num >= 1) {
			// Grade 21 in month 6.
			NpcBubble(npc_96, "npc_96_event_3", 1);
		} else if(gamedata.Month != 6 && npc_96.eventStep == 3 && npc_5.secretary == 1 && npc_12.secretary == 1 && HouseMini.transform.FindChild("HouseMini_"+npc_96.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_96, "npc_96_event_3", 0);
		}
		if(npc_96.eventStep == 3 && eventname == "npc_96_event_3") {
			Event_Message(TextData[1130], 96);
		} else if(eventname == "npc_96_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[1130], 96);
		}
		// Event 56 5월 - 소라의 바람(비서 2명 & 평판 22레벨 이상)
		if(gamedata.Month == 5 && npc_96.eventStep == 4 && gamedata.ReputationGrade >= 22 && npc_5.secretary == 1 && npc_12.secretary == 1 && house[npc_96.houseId].Num >= 1) {
			// Grade 22 in month 5; this is the highest grade floor in the character chains and the
			// last npc_96 step tested.
			NpcBubble(npc_96, "npc_96_event_4", 1);
		} else if(gamedata.Month != 5 && npc_96.eventStep == 4 && npc_5.secretary == 1 && npc_12.secretary == 1 && HouseMini.transform.FindChild("HouseMini_"+npc_96.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_96, "npc_96_event_4", 0);
		}
		if(npc_96.eventStep == 4 && eventname == "npc_96_event_4") {
			Event_Message(TextData[1131], 96);
		} else if(eventname == "npc_96_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[1131], 96);
		}

		// Event 57 10월 - 피터와 함께하자. (이벤으로 피터 비서가 참여했는가?, 평판11이상, 평판총액 6만 이상)
		if(gamedata.Month == 10 && npc_8.eventStep == 1 && npc_1.eventStep >= 7 && gamedata.ReputationGrade >= 11 && gamedata.Reputation >= 60000 && npc_1.secretary == 1 && house[npc_8.houseId].Num >= 1) {
			// npc_8 is gated on another chain's progress: npc_1.eventStep must be 7 or more, past
			// the last npc_1 step tested above, and npc_1.secretary must be 1, along with grade 11
			// and Reputation 60,000 in October.
			NpcBubble(npc_8, "npc_8_event_1", 1);
		} else if(gamedata.Month != 10 && npc_8.eventStep == 1 && npc_99.eventStep != 2 && HouseMini.transform.FindChild("HouseMini_"+npc_8.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			// The off-month branch swaps those gates for npc_99.eventStep != 2: with npc_99 on
			// step 2 the npc_8 bubble stays hidden outside its month, while npc_99 on step 1 or 3
			// lets it through when the HouseMini_Npc object is active.
			NpcBubble(npc_8, "npc_8_event_1", 0);
		}
		if(npc_8.eventStep == 1 && eventname == "npc_8_event_1") {
			Event_Message(TextData[1132], 8);
		} else if(eventname == "npc_8_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[1132], 8);
		}
		// Event 58 5월 - 피터와 함께하자 2. (이벤으로 피터 비서가 참여했는가?, 평판 13이상, 평판총액 11만 이상)
		if(gamedata.Month == 5 && npc_8.eventStep == 2 && npc_1.eventStep >= 7 && gamedata.ReputationGrade >= 13 && gamedata.Reputation >= 110000 && npc_1.secretary == 1 && house[npc_8.houseId].Num >= 1) {
			// Reputation floors rise steeply across npc_8's steps: 60,000, 110,000, 500,000, then
			// 1,100,000, paired with grades 11, 13, 15 and 16.
			NpcBubble(npc_8, "npc_8_event_2", 1);
		} else if(gamedata.Month != 5 && npc_8.eventStep == 2 && npc_99.eventStep != 2 && HouseMini.transform.FindChild("HouseMini_"+npc_8.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_8, "npc_8_event_2", 0);
		}
		if(npc_8.eventStep == 2 && eventname == "npc_8_event_2") {
			Event_Message(TextData[1133], 8);
		} else if(eventname == "npc_8_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[1133], 8);
		}
		// Event 59 3월 - 피터와 함께하자 3. (이벤으로 피터 비서가 참여했는가?, 평판 15이상, 평판총액 50만 이상)
		if(gamedata.Month == 3 && npc_8.eventStep == 3 && npc_1.eventStep >= 7 && gamedata.ReputationGrade >= 15 && gamedata.Reputation >= 500000 && npc_1.secretary == 1 && house[npc_8.houseId].Num >= 1) {
			// Step 3 in month 3 needs Reputation 500,000 and grade 15; the npc_1 conditions apply
			// unchanged.
			NpcBubble(npc_8, "npc_8_event_3", 1);
		} else if(gamedata.Month != 3 && npc_8.eventStep == 3 && npc_99.eventStep != 2 && HouseMini.transform.FindChild("HouseMini_"+npc_8.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_8, "npc_8_event_3", 0);
		}
		if(npc_8.eventStep == 3 && eventname == "npc_8_event_3") {
			Event_Message(TextData[1134], 8);
		} else if(eventname == "npc_8_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[1134], 8);
		}
		// Event 60 10월 - 피터와 함께하자 4. (이벤으로 피터 비서가 참여했는가?, 평판 16이상, 평판총액 110만 이상, 수진 호감도 100이상)
		if(gamedata.Month == 10 && npc_8.eventStep == 4 && npc_8.feeling >= 100 && npc_1.eventStep >= 7 && gamedata.ReputationGrade >= 16 && gamedata.Reputation >= 1100000 && npc_1.secretary == 1 && house[npc_8.houseId].Num >= 1) {
			// Step 4 adds npc_8.feeling >= 100, written as >= where most chains use == 100, so any
			// value of 100 or more passes.
			NpcBubble(npc_8, "npc_8_event_4", 1);
		} else if(gamedata.Month != 10 && npc_8.eventStep == 4 && npc_99.eventStep != 2 && HouseMini.transform.FindChild("HouseMini_"+npc_8.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf) {
			NpcBubble(npc_8, "npc_8_event_4", 0);
		}
		if(npc_8.eventStep == 4 && eventname == "npc_8_event_4") {
			Event_Message(TextData[1135], 8);
		} else if(eventname == "npc_8_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[1135], 8);
		}

		/* Companies Check */
		// Company 1 - 제이어드 & 수진
		if(gamedata.Month == 10 && company[1].eventStep == 1 && company[1].MAPer >= 100) {
			// Company chains differ from character chains: progress is company[n].eventStep, the
			// per-step gate is company[n].MAPer, and the bubble goes through NpcBubble_Company
			// with a portrait name, the event name, the flag and a CompanyMini index. Company 1
			// has a single step, needing MAPer 100 in month 10.
			NpcBubble_Company("charFace_93", "company_1_event_1", 1, 1);
		} else if(gamedata.Month != 10 && company[1].eventStep == 1 && CompanyMini.transform.FindChild("CompanyMini_1").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			// The off-month branch looks under CompanyMini_1, the same index passed as the last
			// argument, and as with the house lookups it is reached only after the month and step
			// tests pass.
			NpcBubble_Company("charFace_93", "company_1_event_1", 0, 1);
		}
		if(company[1].eventStep == 1 && eventname == "company_1_event_1") {
			// Company messages pass 100 plus the company number as the target: 101 here, 102 to
			// 116 for companies 2 to 16.
			Event_Message(TextData[1136], 101);
		} else if(eventname == "company_1_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[1136], 101);
		}
		// Company 2 - 피자헛
		if(gamedata.Month == 9 && company[2].eventStep == 1 && company[2].MAPer >= 25 && company[1].eventStep >= 2) {
			// Steps 1 to 3 of company 2 hang their bubble on CompanyMini_1, the previous company's
			// slot, and only step 4 moves to CompanyMini_2; the same one-back shift holds for
			// every company from 2 to 16.
			NpcBubble_Company("charFace_23", "company_2_event_1", 1, 1);
		} else if(gamedata.Month != 9 && company[2].eventStep == 1 && company[1].eventStep >= 2 && CompanyMini.transform.FindChild("CompanyMini_1").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_23", "company_2_event_1", 0, 1);
		}
		if(company[2].eventStep == 1 && eventname == "company_2_event_1") {
			Event_Message(TextData[1137], 102);
		} else if(eventname == "company_2_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[1137], 102);
		}
		// MAPer thresholds rise by 25 per step: 25, 50, 75, 100 for steps 1 to 4. With MAPer 60 in
		// August on step 2 the test passes; at step 3 the same 60 in July fails against 75.
		if(gamedata.Month == 8 && company[2].eventStep == 2 && company[2].MAPer >= 50) {
			NpcBubble_Company("charFace_23", "company_2_event_2", 1, 1);
		} else if(gamedata.Month != 8 && company[2].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_1").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_23", "company_2_event_2", 0, 1);
		}
		if(company[2].eventStep == 2 && eventname == "company_2_event_2") {
			Event_Message(TextData[1138], 102);
		} else if(eventname == "company_2_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[1138], 102);
		}
		// Months count down one per step, 9, 8, 7, 6 for company 2, so each following step falls
		// one calendar month earlier than the last; this countdown holds for companies 2 to 16.
		if(gamedata.Month == 7 && company[2].eventStep == 3 && company[2].MAPer >= 75) {
			NpcBubble_Company("charFace_23", "company_2_event_3", 1, 1);
		} else if(gamedata.Month != 7 && company[2].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_1").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_23", "company_2_event_3", 0, 1);
		}
		if(company[2].eventStep == 3 && eventname == "company_2_event_3") {
			Event_Message(TextData[1139], 102);
		} else if(eventname == "company_2_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[1139], 102);
		}
		// Step 4 switches both the CompanyMini lookup and the index argument to 2. Once
		// company[2].eventStep reaches 5 or more, company 3's first step below becomes eligible.
		if(gamedata.Month == 6 && company[2].eventStep == 4 && company[2].MAPer >= 100) {
			NpcBubble_Company("charFace_23", "company_2_event_4", 1, 2);
		} else if(gamedata.Month != 6 && company[2].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_2").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_23", "company_2_event_4", 0, 2);
		}
		if(company[2].eventStep == 4 && eventname == "company_2_event_4") {
			Event_Message(TextData[1140], 102);
		} else if(eventname == "company_2_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[1140], 102);
		}
		// Company 3 - 엑손 모빌
		if(gamedata.Month == 11 && company[3].eventStep == 1 && company[3].MAPer >= 25 && company[2].eventStep >= 5) {
			// Company 3 runs months 11 down to 8, with company[2].eventStep >= 5 required in both
			// bubble branches of step 1.
			NpcBubble_Company("charFace_23", "company_3_event_1", 1, 2);
		} else if(gamedata.Month != 11 && company[3].eventStep == 1 && company[2].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_2").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_23", "company_3_event_1", 0, 2);
		}
		if(company[3].eventStep == 1 && eventname == "company_3_event_1") {
			Event_Message(TextData[1141], 103);
		} else if(eventname == "company_3_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[1141], 103);
		}
		if(gamedata.Month == 10 && company[3].eventStep == 2 && company[3].MAPer >= 50) {
			// The portrait string changes between steps of the same company (charFace_23, then
			// charFace_5, charFace_13, charFace_5), so each step names its own face.
			NpcBubble_Company("charFace_5", "company_3_event_2", 1, 2);
		} else if(gamedata.Month != 10 && company[3].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_2").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_5", "company_3_event_2", 0, 2);
		}
		if(company[3].eventStep == 2 && eventname == "company_3_event_2") {
			Event_Message(TextData[1142], 103);
		} else if(eventname == "company_3_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[1142], 103);
		}
		if(gamedata.Month == 9 && company[3].eventStep == 3 && company[3].MAPer >= 75) {
			NpcBubble_Company("charFace_13", "company_3_event_3", 1, 2);
		} else if(gamedata.Month != 9 && company[3].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_2").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_13", "company_3_event_3", 0, 2);
		}
		if(company[3].eventStep == 3 && eventname == "company_3_event_3") {
			Event_Message(TextData[1143], 103);
		} else if(eventname == "company_3_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[1143], 103);
		}
		if(gamedata.Month == 8 && company[3].eventStep == 4 && company[3].MAPer >= 100) {
			// Final step of company 3 uses CompanyMini_3 and index 3.
			NpcBubble_Company("charFace_5", "company_3_event_4", 1, 3);
		} else if(gamedata.Month != 8 && company[3].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_3").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_5", "company_3_event_4", 0, 3);
		}
		if(company[3].eventStep == 4 && eventname == "company_3_event_4") {
			Event_Message(TextData[1144], 103);
		} else if(eventname == "company_3_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[1144], 103);
		}
		// Company 4 - 삼성전자
		if(gamedata.Month == 11 && company[4].eventStep == 1 && company[4].MAPer >= 25 && company[3].eventStep >= 5) {
			// Company 4 runs months 11 down to 8 and waits on company[3].eventStep >= 5.
			NpcBubble_Company("charFace_3", "company_4_event_1", 1, 3);
		} else if(gamedata.Month != 11 && company[4].eventStep == 1 && company[3].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_3").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_3", "company_4_event_1", 0, 3);
		}
		if(company[4].eventStep == 1 && eventname == "company_4_event_1") {
			Event_Message(TextData[1145], 104);
		} else if(eventname == "company_4_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[1145], 104);
		}
		if(gamedata.Month == 10 && company[4].eventStep == 2 && company[4].MAPer >= 50) {
			// MAPer 50 in month 10 for step 2, still hung on CompanyMini_3.
			NpcBubble_Company("charFace_5", "company_4_event_2", 1, 3);
		} else if(gamedata.Month != 10 && company[4].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_3").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_5", "company_4_event_2", 0, 3);
		}
		if(company[4].eventStep == 2 && eventname == "company_4_event_2") {
			Event_Message(TextData[1146], 104);
		} else if(eventname == "company_4_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[1146], 104);
		}
		if(gamedata.Month == 9 && company[4].eventStep == 3 && company[4].MAPer >= 75) {
			// MAPer 75 in month 9; the portrait returns to the one used for step 1.
			NpcBubble_Company("charFace_3", "company_4_event_3", 1, 3);
		} else if(gamedata.Month != 9 && company[4].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_3").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_3", "company_4_event_3", 0, 3);
		}
		if(company[4].eventStep == 3 && eventname == "company_4_event_3") {
			Event_Message(TextData[1147], 104);
		} else if(eventname == "company_4_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[1147], 104);
		}
		if(gamedata.Month == 8 && company[4].eventStep == 4 && company[4].MAPer >= 100) {
			// Step 4 moves to CompanyMini_4 with MAPer 100 in month 8.
			NpcBubble_Company("charFace_8", "company_4_event_4", 1, 4);
		} else if(gamedata.Month != 8 && company[4].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_4").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_8", "company_4_event_4", 0, 4);
		}
		if(company[4].eventStep == 4 && eventname == "company_4_event_4") {
			Event_Message(TextData[1148], 104);
		} else if(eventname == "company_4_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[1148], 104);
		}
		// Company 5 - 유튜브
		if(gamedata.Month == 10 && company[5].eventStep == 1 && company[5].MAPer >= 25 && company[4].eventStep >= 5) {
			// Company 5 runs months 10 down to 7 and waits on company[4].eventStep >= 5.
			NpcBubble_Company("charFace_25", "company_5_event_1", 1, 4);
		} else if(gamedata.Month != 10 && company[5].eventStep == 1 && company[4].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_4").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_25", "company_5_event_1", 0, 4);
		}
		if(company[5].eventStep == 1 && eventname == "company_5_event_1") {
			Event_Message(TextData[1149], 105);
		} else if(eventname == "company_5_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[1149], 105);
		}
		if(gamedata.Month == 9 && company[5].eventStep == 2 && company[5].MAPer >= 50) {
			// Step 2 and step 3 keep the same portrait and the CompanyMini_4 slot; only the month
			// and MAPer threshold change.
			NpcBubble_Company("charFace_25", "company_5_event_2", 1, 4);
		} else if(gamedata.Month != 9 && company[5].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_4").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_25", "company_5_event_2", 0, 4);
		}
		if(company[5].eventStep == 2 && eventname == "company_5_event_2") {
			Event_Message(TextData[1150], 105);
		} else if(eventname == "company_5_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[1150], 105);
		}
		if(gamedata.Month == 8 && company[5].eventStep == 3 && company[5].MAPer >= 75) {
			NpcBubble_Company("charFace_25", "company_5_event_3", 1, 4);
		} else if(gamedata.Month != 8 && company[5].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_4").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_25", "company_5_event_3", 0, 4);
		}
		if(company[5].eventStep == 3 && eventname == "company_5_event_3") {
			Event_Message(TextData[1151], 105);
		} else if(eventname == "company_5_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[1151], 105);
		}
		if(gamedata.Month == 7 && company[5].eventStep == 4 && company[5].MAPer >= 100 && npc_25.feeling == 100) {
			// Step 4 also needs npc_25.feeling exactly 100, tying this company chain to a
			// character's feeling; the off-month branch does not check it.
			NpcBubble_Company("charFace_25", "company_5_event_4", 1, 5);
		} else if(gamedata.Month != 7 && company[5].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_5").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_25", "company_5_event_4", 0, 5);
		}
		if(company[5].eventStep == 4 && eventname == "company_5_event_4") {
			Event_Message(TextData[1152], 105);
		} else if(eventname == "company_5_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[1152], 105);
		}
		// Company 6 - 릴라이언스
		if(gamedata.Month == 12 && company[6].eventStep == 1 && company[6].MAPer >= 25 && company[5].eventStep >= 5) {
			// Company 6 runs months 12 down to 9 and waits on company[5].eventStep >= 5.
			NpcBubble_Company("charFace_92", "company_6_event_1", 1, 5);
		} else if(gamedata.Month != 12 && company[6].eventStep == 1 && company[5].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_5").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_92", "company_6_event_1", 0, 5);
		}
		if(company[6].eventStep == 1 && eventname == "company_6_event_1") {
			Event_Message(TextData[1153], 106);
		} else if(eventname == "company_6_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[1153], 106);
		}
		if(gamedata.Month == 11 && company[6].eventStep == 2 && company[6].MAPer >= 50) {
			// MAPer 50 in month 11, hung on CompanyMini_5.
			NpcBubble_Company("charFace_8", "company_6_event_2", 1, 5);
		} else if(gamedata.Month != 11 && company[6].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_5").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_8", "company_6_event_2", 0, 5);
		}
		if(company[6].eventStep == 2 && eventname == "company_6_event_2") {
			Event_Message(TextData[1154], 106);
		} else if(eventname == "company_6_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[1154], 106);
		}
		if(gamedata.Month == 10 && company[6].eventStep == 3 && company[6].MAPer >= 75) {
			// Here the portrait comes from npc_11.imagePortrait instead of a literal, so it
			// follows whatever that field holds at call time.
			NpcBubble_Company(npc_11.imagePortrait, "company_6_event_3", 1, 5);
		} else if(gamedata.Month != 10 && company[6].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_5").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company(npc_11.imagePortrait, "company_6_event_3", 0, 5);
		}
		if(company[6].eventStep == 3 && eventname == "company_6_event_3") {
			Event_Message(TextData[1155], 106);
		} else if(eventname == "company_6_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[1155], 106);
		}
		if(gamedata.Month == 9 && company[6].eventStep == 4 && company[6].MAPer >= 100) {
			// Step 4 takes its portrait from npc_23.imagePortrait and moves to CompanyMini_6.
			NpcBubble_Company(npc_23.imagePortrait, "company_6_event_4", 1, 6);
		} else if(gamedata.Month != 9 && company[6].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_6").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company(npc_23.imagePortrait, "company_6_event_4", 0, 6);
		}
		if(company[6].eventStep == 4 && eventname == "company_6_event_4") {
			Event_Message(TextData[1156], 106);
		} else if(eventname == "company_6_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[1156], 106);
		}
		// Company 7 - 테슬라
		if(gamedata.Month == 7 && company[7].eventStep == 1 && company[7].MAPer >= 25 && company[6].eventStep >= 5){
			// Company 7 runs months 7 down to 4 and waits on company[6].eventStep >= 5.
			NpcBubble_Company("charFace_5", "company_7_event_1", 1, 6);
		} else if(gamedata.Month != 7 && company[7].eventStep == 1 && company[6].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_6").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_5", "company_7_event_1", 0, 6);
		}
		if(company[7].eventStep == 1 && eventname == "company_7_event_1") {
			Event_Message(TextData[1157], 107);
		} else if(eventname == "company_7_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[1157], 107);
		}
		if(gamedata.Month == 6 && company[7].eventStep == 2 && company[7].MAPer >= 50) {
			// MAPer 50 in month 6 for step 2.
			NpcBubble_Company("charFace_3", "company_7_event_2", 1, 6);
		} else if(gamedata.Month != 6 && company[7].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_6").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_3", "company_7_event_2", 0, 6);
		}
		if(company[7].eventStep == 2 && eventname == "company_7_event_2") {
			Event_Message(TextData[1158], 107);
		} else if(eventname == "company_7_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[1158], 107);
		}
		if(gamedata.Month == 5 && company[7].eventStep == 3 && company[7].MAPer >= 75) {
			// Steps 3 and 4 both draw the portrait from npc_27.imagePortrait.
			NpcBubble_Company(npc_27.imagePortrait, "company_7_event_3", 1, 6);
		} else if(gamedata.Month != 5 && company[7].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_6").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company(npc_27.imagePortrait, "company_7_event_3", 0, 6);
		}
		if(company[7].eventStep == 3 && eventname == "company_7_event_3") {
			Event_Message(TextData[1159], 107);
		} else if(eventname == "company_7_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[1159], 107);
		}
		if(gamedata.Month == 4 && company[7].eventStep == 4 && company[7].MAPer >= 100 && npc_27.feeling >= 0) {
			// npc_27.feeling >= 0 is required for step 4: zero passes, -1 fails. The off-month
			// branch has no feeling term.
			NpcBubble_Company(npc_27.imagePortrait, "company_7_event_4", 1, 7);
		} else if(gamedata.Month != 4 && company[7].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_7").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company(npc_27.imagePortrait, "company_7_event_4", 0, 7);
		}
		if(company[7].eventStep == 4 && eventname == "company_7_event_4") {
			Event_Message(TextData[1160], 107);
		} else if(eventname == "company_7_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[1160], 107);
		}
		// Company 8 - 원신
		if(gamedata.Month == 8 && company[8].eventStep == 1 && company[8].MAPer >= 25 && company[7].eventStep >= 5) {
			// From company 8 on, the TextData indices leave the 1136 to 1160 run used by companies
			// 1 to 7 and sit in separate, higher blocks, here 4129 to 4132; keep each replay
			// branch's index equal to its automatic branch when editing.
			NpcBubble_Company("charFace_3", "company_8_event_1", 1, 7);
		} else if(gamedata.Month != 8 && company[8].eventStep == 1 && company[7].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_7").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_3", "company_8_event_1", 0, 7);
		}
		if(company[8].eventStep == 1 && eventname == "company_8_event_1") {
			Event_Message(TextData[4129], 108);
		} else if(eventname == "company_8_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[4129], 108);
		}
		if(gamedata.Month == 7 && company[8].eventStep == 2 && company[8].MAPer >= 50) {
			// MAPer 50 in month 7, still under CompanyMini_7.
			NpcBubble_Company("charFace_99", "company_8_event_2", 1, 7);
		} else if(gamedata.Month != 7 && company[8].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_7").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_99", "company_8_event_2", 0, 7);
		}
		if(company[8].eventStep == 2 && eventname == "company_8_event_2") {
			Event_Message(TextData[4130], 108);
		} else if(eventname == "company_8_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[4130], 108);
		}
		if(gamedata.Month == 6 && company[8].eventStep == 3 && company[8].MAPer >= 75) {
			// MAPer 75 in month 6.
			NpcBubble_Company("charFace_13", "company_8_event_3", 1, 7);
		} else if(gamedata.Month != 6 && company[8].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_7").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_13", "company_8_event_3", 0, 7);
		}
		if(company[8].eventStep == 3 && eventname == "company_8_event_3") {
			Event_Message(TextData[4131], 108);
		} else if(eventname == "company_8_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[4131], 108);
		}
		if(gamedata.Month == 5 && company[8].eventStep == 4 && company[8].MAPer >= 100) {
			// Step 4 moves to CompanyMini_8 with MAPer 100 in month 5.
			NpcBubble_Company("charFace_1", "company_8_event_4", 1, 8);
		} else if(gamedata.Month != 5 && company[8].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_8").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_1", "company_8_event_4", 0, 8);
		}
		if(company[8].eventStep == 4 && eventname == "company_8_event_4") {
			Event_Message(TextData[4132], 108);
		} else if(eventname == "company_8_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[4132], 108);
		}
		// Company 9 - 글로벌 엑스페차
		if(gamedata.Month == 10 && company[9].eventStep == 1 && company[9].MAPer >= 25 && company[8].eventStep >= 5) {
			// Company 9 runs months 10 down to 7, waits on company[8].eventStep >= 5, and uses
			// TextData 4324 to 4327.
			NpcBubble_Company("charFace_28", "company_9_event_1", 1, 8);
		} else if(gamedata.Month != 10 && company[9].eventStep == 1 && company[8].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_8").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_28", "company_9_event_1", 0, 8);
		}
		if(company[9].eventStep == 1 && eventname == "company_9_event_1") {
			Event_Message(TextData[4324], 109);
		} else if(eventname == "company_9_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[4324], 109);
		}
		if(gamedata.Month == 9 && company[9].eventStep == 2 && company[9].MAPer >= 50) {
			// All four company 9 steps share one portrait string.
			NpcBubble_Company("charFace_28", "company_9_event_2", 1, 8);
		} else if(gamedata.Month != 9 && company[9].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_8").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_28", "company_9_event_2", 0, 8);
		}
		if(company[9].eventStep == 2 && eventname == "company_9_event_2") {
			Event_Message(TextData[4325], 109);
		} else if(eventname == "company_9_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[4325], 109);
		}
		if(gamedata.Month == 8 && company[9].eventStep == 3 && company[9].MAPer >= 75 && npc_28.feeling >= 100) {
			// npc_28.feeling >= 100 gates step 3 only; step 4 in month 7 does not read it, and
			// neither off-month branch does.
			NpcBubble_Company("charFace_28", "company_9_event_3", 1, 8);
		} else if(gamedata.Month != 8 && company[9].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_8").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_28", "company_9_event_3", 0, 8);
		}
		if(company[9].eventStep == 3 && eventname == "company_9_event_3") {
			Event_Message(TextData[4326], 109);
		} else if(eventname == "company_9_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[4326], 109);
		}
		if(gamedata.Month == 7 && company[9].eventStep == 4 && company[9].MAPer >= 100) {
			// Step 4 moves to CompanyMini_9 and index 9.
			NpcBubble_Company("charFace_28", "company_9_event_4", 1, 9);
		} else if(gamedata.Month != 7 && company[9].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_9").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_28", "company_9_event_4", 0, 9);
		}
		if(company[9].eventStep == 4 && eventname == "company_9_event_4") {
			Event_Message(TextData[4327], 109);
		} else if(eventname == "company_9_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[4327], 109);
		}
		// Company 10 - 보이드 랩스
		if(gamedata.Month == 7 && company[10].eventStep == 1 && company[10].MAPer >= 25 && company[9].eventStep >= 5) {
			// Company 10 runs months 7 down to 4, waits on company[9].eventStep >= 5, and uses
			// TextData 4758 to 4761.
			NpcBubble_Company("charFace_25", "company_10_event_1", 1, 9);
		} else if(gamedata.Month != 7 && company[10].eventStep == 1 && company[9].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_9").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_25", "company_10_event_1", 0, 9);
		}
		if(company[10].eventStep == 1 && eventname == "company_10_event_1") {
			Event_Message(TextData[4758], 110);
		} else if(eventname == "company_10_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[4758], 110);
		}
		if(gamedata.Month == 6 && company[10].eventStep == 2 && company[10].MAPer >= 50) {
			// MAPer 50 in month 6, CompanyMini_9.
			NpcBubble_Company("charFace_27", "company_10_event_2", 1, 9);
		} else if(gamedata.Month != 6 && company[10].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_9").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_27", "company_10_event_2", 0, 9);
		}
		if(company[10].eventStep == 2 && eventname == "company_10_event_2") {
			Event_Message(TextData[4759], 110);
		} else if(eventname == "company_10_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[4759], 110);
		}
		if(gamedata.Month == 5 && company[10].eventStep == 3 && company[10].MAPer >= 75) {
			// MAPer 75 in month 5.
			NpcBubble_Company("charFace_28", "company_10_event_3", 1, 9);
		} else if(gamedata.Month != 5 && company[10].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_9").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_28", "company_10_event_3", 0, 9);
		}
		if(company[10].eventStep == 3 && eventname == "company_10_event_3") {
			Event_Message(TextData[4760], 110);
		} else if(eventname == "company_10_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[4760], 110);
		}
		if(gamedata.Month == 4 && company[10].eventStep == 4 && company[10].MAPer >= 100) {
			// Step 4 moves to CompanyMini_10 with MAPer 100 in month 4.
			NpcBubble_Company("charFace_23", "company_10_event_4", 1, 10);
		} else if(gamedata.Month != 4 && company[10].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_10").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_23", "company_10_event_4", 0, 10);
		}
		if(company[10].eventStep == 4 && eventname == "company_10_event_4") {
			Event_Message(TextData[4761], 110);
		} else if(eventname == "company_10_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[4761], 110);
		}
		// Company 11 - 우시 바이오로직스
		if(gamedata.Month == 10 && company[11].eventStep == 1 && company[11].MAPer >= 25 && company[10].eventStep >= 5) {
			// Company 11 runs months 10 down to 7, waits on company[10].eventStep >= 5, and uses
			// TextData 4879 to 4882.
			NpcBubble_Company("charFace_1", "company_11_event_1", 1, 10);
		} else if(gamedata.Month != 10 && company[11].eventStep == 1 && company[10].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_10").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_1", "company_11_event_1", 0, 10);
		}
		if(company[11].eventStep == 1 && eventname == "company_11_event_1") {
			Event_Message(TextData[4879], 111);
		} else if(eventname == "company_11_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[4879], 111);
		}
		if(gamedata.Month == 9 && company[11].eventStep == 2 && company[11].MAPer >= 50) {
			// MAPer 50 in month 9 with the same portrait as step 1.
			NpcBubble_Company("charFace_1", "company_11_event_2", 1, 10);
		} else if(gamedata.Month != 9 && company[11].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_10").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_1", "company_11_event_2", 0, 10);
		}
		if(company[11].eventStep == 2 && eventname == "company_11_event_2") {
			Event_Message(TextData[4880], 111);
		} else if(eventname == "company_11_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[4880], 111);
		}
		if(gamedata.Month == 8 && company[11].eventStep == 3 && company[11].MAPer >= 75) {
			// MAPer 75 in month 8.
			NpcBubble_Company("charFace_12", "company_11_event_3", 1, 10);
		} else if(gamedata.Month != 8 && company[11].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_10").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_12", "company_11_event_3", 0, 10);
		}
		if(company[11].eventStep == 3 && eventname == "company_11_event_3") {
			Event_Message(TextData[4881], 111);
		} else if(eventname == "company_11_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[4881], 111);
		}
		if(gamedata.Month == 7 && company[11].eventStep == 4 && company[11].MAPer >= 100) {
			// Step 4 moves to CompanyMini_11 with MAPer 100 in month 7.
			NpcBubble_Company("charFace_23", "company_11_event_4", 1, 11);
		} else if(gamedata.Month != 7 && company[11].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_11").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_23", "company_11_event_4", 0, 11);
		}
		if(company[11].eventStep == 4 && eventname == "company_11_event_4") {
			Event_Message(TextData[4882], 111);
		} else if(eventname == "company_11_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[4882], 111);
		}
		// Company 12 - 알리바바
		if(gamedata.Month == 10 && company[12].eventStep == 1 && company[12].MAPer >= 25 && company[11].eventStep >= 5){
			// Company 12 runs months 10 down to 7, waits on company[11].eventStep >= 5, and uses
			// TextData 5033 to 5036.
			NpcBubble_Company("charFace_93", "company_12_event_1", 1, 11);
		} else if(gamedata.Month != 10 && company[12].eventStep == 1 && company[11].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_11").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_93", "company_12_event_1", 0, 11);
		}
		if(company[12].eventStep == 1 && eventname == "company_12_event_1") {
			Event_Message(TextData[5033], 112);
		} else if(eventname == "company_12_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[5033], 112);
		}
		if(gamedata.Month == 9 && company[12].eventStep == 2 && company[12].MAPer >= 50){
			// MAPer 50 in month 9, CompanyMini_11.
			NpcBubble_Company("charFace_23", "company_12_event_2", 1, 11);
		} else if(gamedata.Month != 9 && company[12].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_11").FindChild("CompanyMini_Npc").gameObject.activeSelf){
			NpcBubble_Company("charFace_23", "company_12_event_2", 0, 11);
		}
		if(company[12].eventStep == 2 && eventname == "company_12_event_2") {
			Event_Message(TextData[5034], 112);
		} else if(eventname == "company_12_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[5034], 112);
		}
		if(gamedata.Month == 8 && company[12].eventStep == 3 && company[12].MAPer >= 75) {
			// Steps 3 and 4 share one portrait string.
			NpcBubble_Company("charFace_29", "company_12_event_3", 1, 11);
		} else if(gamedata.Month != 8 && company[12].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_11").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_29", "company_12_event_3", 0, 11);
		}
		if(company[12].eventStep == 3 && eventname == "company_12_event_3") {
			Event_Message(TextData[5035], 112);
		} else if(eventname == "company_12_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[5035], 112);
		}
		if(gamedata.Month == 7 && company[12].eventStep == 4 && company[12].MAPer >= 100) {
			// Step 4 moves to CompanyMini_12 with MAPer 100 in month 7.
			NpcBubble_Company("charFace_29", "company_12_event_4", 1, 12);
		} else if(gamedata.Month != 7 && company[12].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_12").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_29", "company_12_event_4", 0, 12);
		}
		if(company[12].eventStep == 4 && eventname == "company_12_event_4") {
			Event_Message(TextData[5036], 112);
		} else if(eventname == "company_12_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[5036], 112);
		}
		// Company 13 - 루비박스
		if(gamedata.Month == 10 && company[13].eventStep == 1 && company[13].MAPer >= 25 && company[12].eventStep >= 5){
			// Company 13 runs months 10 down to 7 and waits on company[12].eventStep >= 5.
			NpcBubble_Company("charFace_8", "company_13_event_1", 1, 12);
		} else if(gamedata.Month != 10 && company[13].eventStep == 1 && company[12].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_12").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_8", "company_13_event_1", 0, 12);
		}
		if(company[13].eventStep == 1 && eventname == "company_13_event_1") {
			// Text indices for company 13 are not consecutive (5061, 5087, 5110, 5127), so they
			// can't be derived from the step number and must be edited one by one.
			Event_Message(TextData[5061], 113);
		} else if(eventname == "company_13_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[5061], 113);
		}
		if(gamedata.Month == 9 && company[13].eventStep == 2 && company[13].MAPer >= 50){
			// MAPer 50 in month 9, CompanyMini_12.
			NpcBubble_Company("charFace_25", "company_13_event_2", 1, 12);
		} else if(gamedata.Month != 9 && company[13].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_12").FindChild("CompanyMini_Npc").gameObject.activeSelf){
			NpcBubble_Company("charFace_25", "company_13_event_2", 0, 12);
		}
		if(company[13].eventStep == 2 && eventname == "company_13_event_2") {
			Event_Message(TextData[5087], 113);
		} else if(eventname == "company_13_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[5087], 113);
		}
		if(gamedata.Month == 8 && company[13].eventStep == 3 && company[13].MAPer >= 75) {
			// MAPer 75 in month 8.
			NpcBubble_Company("charFace_23", "company_13_event_3", 1, 12);
		} else if(gamedata.Month != 8 && company[13].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_12").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_23", "company_13_event_3", 0, 12);
		}
		if(company[13].eventStep == 3 && eventname == "company_13_event_3") {
			Event_Message(TextData[5110], 113);
		} else if(eventname == "company_13_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[5110], 113);
		}
		if(gamedata.Month == 7 && company[13].eventStep == 4 && company[13].MAPer >= 100) {
			// Step 4 moves to CompanyMini_13 with MAPer 100 in month 7.
			NpcBubble_Company("charFace_5", "company_13_event_4", 1, 13);
		} else if(gamedata.Month != 7 && company[13].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_13").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_5", "company_13_event_4", 0, 13);
		}
		if(company[13].eventStep == 4 && eventname == "company_13_event_4") {
			Event_Message(TextData[5127], 113);
		} else if(eventname == "company_13_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[5127], 113);
		}
		// Company 14 - 3M
		if(gamedata.Month == 10 && company[14].eventStep == 1 && company[14].MAPer >= 25 && company[13].eventStep >= 5){
			// Company 14 runs months 10 down to 7, waits on company[13].eventStep >= 5, and uses
			// TextData 5179 to 5182.
			NpcBubble_Company("charFace_30", "company_14_event_1", 1, 13);
		} else if(gamedata.Month != 10 && company[14].eventStep == 1 && company[13].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_13").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_30", "company_14_event_1", 0, 13);
		}
		if(company[14].eventStep == 1 && eventname == "company_14_event_1") {
			Event_Message(TextData[5179], 114);
		} else if(eventname == "company_14_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[5179], 114);
		}
		if(gamedata.Month == 9 && company[14].eventStep == 2 && company[14].MAPer >= 50){
			// MAPer 50 in month 9, CompanyMini_13.
			NpcBubble_Company("charFace_13", "company_14_event_2", 1, 13);
		} else if(gamedata.Month != 9 && company[14].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_13").FindChild("CompanyMini_Npc").gameObject.activeSelf){
			NpcBubble_Company("charFace_13", "company_14_event_2", 0, 13);
		}
		if(company[14].eventStep == 2 && eventname == "company_14_event_2") {
			Event_Message(TextData[5180], 114);
		} else if(eventname == "company_14_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[5180], 114);
		}
		if(gamedata.Month == 8 && company[14].eventStep == 3 && company[14].MAPer >= 75) {
			// MAPer 75 in month 8.
			NpcBubble_Company("charFace_30", "company_14_event_3", 1, 13);
		} else if(gamedata.Month != 8 && company[14].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_13").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_30", "company_14_event_3", 0, 13);
		}
		if(company[14].eventStep == 3 && eventname == "company_14_event_3") {
			Event_Message(TextData[5181], 114);
		} else if(eventname == "company_14_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[5181], 114);
		}
		if(gamedata.Month == 7 && company[14].eventStep == 4 && company[14].MAPer >= 100) {
			// Step 4 moves to CompanyMini_14 with MAPer 100 in month 7.
			NpcBubble_Company("charFace_30", "company_14_event_4", 1, 14);
		} else if(gamedata.Month != 7 && company[14].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_14").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_30", "company_14_event_4", 0, 14);
		}
		if(company[14].eventStep == 4 && eventname == "company_14_event_4") {
			Event_Message(TextData[5182], 114);
		} else if(eventname == "company_14_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[5182], 114);
		}
		// Company 15 - 포스팅
		if(gamedata.Month == 6 && company[15].eventStep == 1 && company[15].MAPer >= 25 && company[14].eventStep >= 5){
			// Company 15 runs months 6 down to 3 and waits on company[14].eventStep >= 5.
			NpcBubble_Company("charFace_25", "company_15_event_1", 1, 14);
		} else if(gamedata.Month != 6 && company[15].eventStep == 1 && company[14].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_14").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_25", "company_15_event_1", 0, 14);
		}
		if(company[15].eventStep == 1 && eventname == "company_15_event_1") {
			// Company 15's indices (5298, 5321, 5343, 5372) are also spaced unevenly.
			Event_Message(TextData[5298], 115);
		} else if(eventname == "company_15_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[5298], 115);
		}
		if(gamedata.Month == 5 && company[15].eventStep == 2 && company[15].MAPer >= 50){
			// MAPer 50 in month 5, CompanyMini_14.
			NpcBubble_Company("charFace_1", "company_15_event_2", 1, 14);
		} else if(gamedata.Month != 5 && company[15].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_14").FindChild("CompanyMini_Npc").gameObject.activeSelf){
			NpcBubble_Company("charFace_1", "company_15_event_2", 0, 14);
		}
		if(company[15].eventStep == 2 && eventname == "company_15_event_2") {
			Event_Message(TextData[5321], 115);
		} else if(eventname == "company_15_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[5321], 115);
		}
		if(gamedata.Month == 4 && company[15].eventStep == 3 && company[15].MAPer >= 75) {
			// MAPer 75 in month 4.
			NpcBubble_Company("charFace_28", "company_15_event_3", 1, 14);
		} else if(gamedata.Month != 4 && company[15].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_14").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_28", "company_15_event_3", 0, 14);
		}
		if(company[15].eventStep == 3 && eventname == "company_15_event_3") {
			Event_Message(TextData[5343], 115);
		} else if(eventname == "company_15_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[5343], 115);
		}
		if(gamedata.Month == 3 && company[15].eventStep == 4 && company[15].MAPer >= 100) {
			// Step 4 moves to CompanyMini_15 with MAPer 100 in month 3.
			NpcBubble_Company("charFace_13", "company_15_event_4", 1, 15);
		} else if(gamedata.Month != 3 && company[15].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_15").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_13", "company_15_event_4", 0, 15);
		}
		if(company[15].eventStep == 4 && eventname == "company_15_event_4") {
			Event_Message(TextData[5372], 115);
		} else if(eventname == "company_15_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[5372], 115);
		}
		// Company 16 - 아디다스
		if(gamedata.Month == 6 && company[16].eventStep == 1 && company[16].MAPer >= 25 && company[15].eventStep >= 5){
			// Last company chain checked, months 6 down to 3, waiting on company[15].eventStep >=
			// 5. No block here reads company[16].eventStep >= 5, so nothing further unlocks from
			// it within this method.
			NpcBubble_Company("charFace_31", "company_16_event_1", 1, 15);
		} else if(gamedata.Month != 6 && company[16].eventStep == 1 && company[15].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_15").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_31", "company_16_event_1", 0, 15);
		}
		if(company[16].eventStep == 1 && eventname == "company_16_event_1") {
			// Company 16's indices (5422, 5437, 5455, 5490) are spaced unevenly as well.
			Event_Message(TextData[5422], 116);
		} else if(eventname == "company_16_event_1" && StoryModeNum == 1) {
			Event_Message(TextData[5422], 116);
		}
		if(gamedata.Month == 5 && company[16].eventStep == 2 && company[16].MAPer >= 50){
			// MAPer 50 in month 5, CompanyMini_15; all four steps use one portrait.
			NpcBubble_Company("charFace_31", "company_16_event_2", 1, 15);
		} else if(gamedata.Month != 5 && company[16].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_15").FindChild("CompanyMini_Npc").gameObject.activeSelf){
			NpcBubble_Company("charFace_31", "company_16_event_2", 0, 15);
		}
		if(company[16].eventStep == 2 && eventname == "company_16_event_2") {
			Event_Message(TextData[5437], 116);
		} else if(eventname == "company_16_event_2" && StoryModeNum == 2) {
			Event_Message(TextData[5437], 116);
		}
		if(gamedata.Month == 4 && company[16].eventStep == 3 && company[16].MAPer >= 75) {
			// MAPer 75 in month 4.
			NpcBubble_Company("charFace_31", "company_16_event_3", 1, 15);
		} else if(gamedata.Month != 4 && company[16].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_15").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_31", "company_16_event_3", 0, 15);
		}
		if(company[16].eventStep == 3 && eventname == "company_16_event_3") {
			Event_Message(TextData[5455], 116);
		} else if(eventname == "company_16_event_3" && StoryModeNum == 3) {
			Event_Message(TextData[5455], 116);
		}
		if(gamedata.Month == 3 && company[16].eventStep == 4 && company[16].MAPer >= 100) {
			// Step 4 moves to CompanyMini_16 with MAPer 100 in month 3.
			NpcBubble_Company("charFace_31", "company_16_event_4", 1, 16);
		} else if(gamedata.Month != 3 && company[16].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_16").FindChild("CompanyMini_Npc").gameObject.activeSelf) {
			NpcBubble_Company("charFace_31", "company_16_event_4", 0, 16);
		}
		if(company[16].eventStep == 4 && eventname == "company_16_event_4") {
			// Final message of the method; after this the call returns with no value, and any
			// effects come only from the calls made above.
			Event_Message(TextData[5490], 116);
		} else if(eventname == "company_16_event_4" && StoryModeNum == 4) {
			Event_Message(TextData[5490], 116);
		}
	}
}
