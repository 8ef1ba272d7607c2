/*
 * Holds one house's prices, loan, rent, cooldown and status counters. The constructor fills the
 * identity, pricing and image fields, and leaves the counters at their default of zero.
 */
using System.Collections.Generic;

public class House
{
    public int Id;
    public string Name;
    /// <summary>
    /// Each Standard field keeps the constructor's starting value while the matching plain field
    /// can change later; for example, a Price of 1000 also sets StandardPrice to 1000.
    /// </summary>
    public decimal StandardPrice;
    public decimal Price;
    public decimal StandardLoan;
    public decimal Loan;
    public decimal StandardRentPrice;
    public decimal RentPrice;

    public int Cooltime;
    public int CooltimeNow;
    public float CooltimeStand;
    public int CooltimeOn;
    public int Num;
    public int HouseReputation;
    public string HouseImage;
    public string HouseTumbImage;
    public int LoanNum;
    public decimal LoanTotalMoney;
    /// <summary>
    /// Each House gets its own empty list, created by the field initializer before the constructor
    /// body runs.
    /// </summary>
    public List<decimal> HouseLoanMoney = new List<decimal>();
    public string Desc;
    public int[] HouseDay;
    public int HouseRepair; // 0 수리필요 없음 1:수리 필요
    public int HouseRepairMonth;
    public int HouseEmpty;
    public int HouseEmptyCount;
    public decimal Overdue;
    public int OverdueCount;
    public int HouseRate;
    public House(int Id,string Name,int Num,decimal Price,decimal Loan,decimal Rentprice, float CooltimeStand,int HouseReputation,string HouseImage, string HouseThumbImage,decimal LoanTotalMoney,string Desc)
    {
        this.Id = Id;
        this.Name = Name;
        this.Num = Num;
        this.Price = Price;
        this.StandardPrice = Price;
        this.Loan = Loan;
        this.StandardLoan = Loan;
        this.RentPrice = Rentprice;
        this.StandardRentPrice = Rentprice;
        this.CooltimeStand = CooltimeStand;
        this.HouseReputation = HouseReputation;
        this.CooltimeNow = Cooltime;
        this.HouseImage = HouseImage;
        this.HouseTumbImage = HouseThumbImage;
        this.LoanTotalMoney = LoanTotalMoney;
        this.Desc = Desc;
        // Thirty-one slots, indices 0 to 30, all starting at zero.
        this.HouseDay =  new int[31];
    }
}
