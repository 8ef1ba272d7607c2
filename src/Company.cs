/// <summary>
/// Plain data record for a company; the *Stand fields keep the starting values while TotalPrice,
/// MonthProfitPrice and Cooltime change.
/// </summary>
public class Company
{
    public int Id;
    public string Name;
    public string Desc;
    public string CompanyImage;
    public string CompanyThumbImage;
    public int CompanyOpen;
    public int CompanyRate;
    public int InvestLevel;
    public int MAPer;
    /// <summary>
    /// This starts at 0. As company[15].eventStep, 0 matches no part in EventDialogue, and finished
    /// parts set it to 2 through 5.
    /// </summary>
    public int eventStep;
    public int CooltimeStand;
    public int Cooltime;
    public int CooltimeNow;
    public decimal TotalPriceStand;
    public decimal TotalPrice;
    public decimal MonthProfitPriceStand;
    public decimal MonthProfitPrice;
    public decimal InvestPrice;
    public decimal MAPrice;
    /// <summary>
    /// Cooltime, TotalPrice and MonthProfitPrice start equal to their *Stand values. Fields not set
    /// here, including eventStep, CooltimeNow, InvestPrice, MAPrice and CompanyOpen, start at 0.
    /// </summary>
    public Company(int Id, string Name, int MAPer, int CooltimeStand, decimal TotalPriceStand, decimal MonthProfitPriceStand, string CompanyImage, string CompanyThumbImage, string Desc)
    {
        this.Id = Id;
        this.Name = Name;
        this.MAPer = MAPer;
        this.CooltimeStand = CooltimeStand;
        this.Cooltime = CooltimeStand;
        this.TotalPriceStand = TotalPriceStand;
        this.TotalPrice = TotalPriceStand;
        this.MonthProfitPriceStand = MonthProfitPriceStand;
        this.MonthProfitPrice = MonthProfitPriceStand;
        this.CompanyImage = CompanyImage;
        this.CompanyThumbImage = CompanyThumbImage;
        this.Desc = Desc;
    }
}
