/// <summary>
/// Plain data record for a country; the *CooltimeStand fields keep the starting cooldowns while
/// LandCooltime and EstateCooltime change. The first constructor argument is the country's number,
/// which is also its index in GameManager.country.
/// </summary>
public class Country
{
    public int CountryArea;
    public string CountryName;
    public string CountryImage;
    public string FlagImage;
    public int LandCooltimeStand;
    public int LandCooltime;
    public int LandCooltimeNow;
    public int EstateCooltimeStand;
    public int EstateCooltime;
    public int EstateCooltimeNow;
    public int EstateBuyNum;
    public int EstateMaxNum;
    public int Open;
    public int LandAutoBuy;
    public int LandAutoBuyStop;
    public decimal EstatePrice;
    public decimal EstateProfit;
    public Country(int Index, int CountryArea, string CountryName, string CountryImage, string FlagImage, int LandCooltimeStand, int EstateCooltimeStand, int LandCooltimeNow, int EstateCooltimeNow, decimal EstatePrice)
    {
        this.CountryArea = CountryArea;
        this.CountryName = CountryName;
        this.CountryImage = CountryImage;
        this.FlagImage = FlagImage;
        this.LandCooltimeStand = LandCooltimeStand;
        this.LandCooltime = LandCooltimeStand;
        this.LandCooltimeNow = LandCooltimeNow;
        this.EstateCooltimeStand = EstateCooltimeStand;
        this.EstateCooltime = EstateCooltimeStand;
        this.EstateCooltimeNow = EstateCooltimeNow;
        this.EstatePrice = EstatePrice;
    }
}
