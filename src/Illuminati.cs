/// <summary>
/// Holds the state of one indexed entry with gold, investment and cooldown values. The constructor
/// copies the cooldown into CooltimeStand, Cooltime and CooltimeNow, and starts LeveragePercent,
/// InvestNum, Open and DefenceState at zero. Name and Desc stay null until they are set.
/// </summary>
public class Illuminati
{
    public int Index;
    public string Name;
    public string Desc;
    public int LeveragePercent;
    public decimal LeveragePercentGold;
    public decimal GetGold;
    public decimal InvestMoney;
    public int InvestNum;
    public int Open;
    public int DefenceState;
    public int CooltimeStand;
    public int Cooltime;
    public int CooltimeNow;
    public Illuminati(int Index, decimal LeveragePercentGold, decimal GetGold, decimal InvestMoney, int Cooltime)
    {
        this.Index = Index;
        this.LeveragePercentGold = LeveragePercentGold;
        this.GetGold = GetGold;
        this.InvestMoney = InvestMoney;
        this.LeveragePercent = 0;
        this.InvestNum = 0;
        this.Open = 0;
        this.DefenceState = 0;
        this.CooltimeStand = Cooltime;
        this.Cooltime = Cooltime;
        this.CooltimeNow = Cooltime;
    }
}
