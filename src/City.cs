/// <summary>
/// Plain data record for a city of a country (CountryIndex); CityLandBuy is the share of its land
/// bought, in percent, and CityLandPriceRate moves its land price.
/// </summary>
public class City
{
    public int CountryIndex;
    public string CityName;
    public int CityLand;
    public int CityLandBuy;
    public decimal CityLandPrice;
    public int CityLandPriceRate;
    public decimal GoldGain;
    public float CityPositionX;
    public float CityPositionY;
    public City(int CountryIndex, string CityName, int CityLand, int CityLandBuy, decimal CityLandPrice, int CityLandPriceRate, decimal GoldGain, float CityPositionX, float CityPositionY)
    {
        this.CountryIndex = CountryIndex;
        this.CityName = CityName;
        this.CityLand = CityLand;
        this.CityLandBuy = CityLandBuy;
        this.CityLandPrice = CityLandPrice;
        this.CityLandPriceRate = CityLandPriceRate;
        this.GoldGain = GoldGain;
        this.CityPositionX = CityPositionX;
        this.CityPositionY = CityPositionY;
    }
}
