using UnityEngine;

/// <summary>
/// The player's own numbers: money, reputation, the calendar, the job, gems and the rebirth
/// state. GameManager reaches the one instance through Singleton&lt;GameData&gt;.Instance; DataInit
/// fills the new-game values through Input, and the loaders overwrite them from the save.
/// </summary>
public class GameData : MonoBehaviour
{
    public decimal TotalMoney;
    public ulong Reputation;
    public int ReputationGrade;
    public int eventStep;
    public int Day;
    public int Month;
    public int Age;
    public int WorkMonthMoney;
    public int Manager;
    public int HouseMaxNum;
    public int StandHouseMaxNum;
    public int HouseSumNum;
    public int Company;
    public int ItemGet;
    public decimal Donation;
    public int gem;
    public int ResetAssetGrade;
    public int ResetHouseBonus;
    public int ResetOn;
    public int ResetSecre;
    public int Resurrection;
    public int AddReset;
    public int AddAuto;
    public int UpAdd;
    public int leftCompanyYear;
    public decimal gold;
    public decimal asset40;
    public decimal asset60;
    public decimal asset80;
    public decimal asset100;
    public decimal Loan;
    public decimal LoanMonthPay;
    public decimal MonthMoney;
    public string UserName;

    /// <summary>
    /// New-game values. StandHouseMaxNum is the base house limit that HouseMax_Sum adds the
    /// bonuses to; HouseMaxNum starts as its working copy.
    /// </summary>
    public void Input(decimal TotalMoney, ulong Reputation, int ReputationGrade, int WorkMonthMoney, int eventStep, int Month, int Age, int Day, int StandHouseMaxNum, int Manager)
    {
        this.TotalMoney = TotalMoney;
        this.Reputation = Reputation;
        this.ReputationGrade = ReputationGrade;
        this.WorkMonthMoney = WorkMonthMoney;
        this.eventStep = eventStep;
        this.Month = Month;
        this.Age = Age;
        this.Day = Day;
        this.StandHouseMaxNum = StandHouseMaxNum;
        this.HouseMaxNum = StandHouseMaxNum;
        this.Manager = Manager;
    }
}
