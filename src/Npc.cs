/// <summary>
/// Holds the data for one non-player character as plain public fields, and Input copies most of
/// them in from a single call. Input writes the Stand-suffixed values houseNumPlusStand,
/// workTimeStand, TradeTimeReduceStand and monthPayStand, but not houseNumPlus, workTime,
/// TradeTimeReduce or monthPay. It also leaves GemOpen_1 to GemOpen_4, Grade and WorkPosition
/// untouched, so those keep their defaults until other code sets them. Input resets eventSelect_1
/// to 0 every time it runs, so calling it again on an existing Npc clears that value as well as
/// overwriting the copied fields.
/// </summary>
public class Npc
{
    public string name;
    public string nickname_1;
    public string nickname_2;
    public string nickname_3;
    public string nickname_4;
    public int feeling;
    public string image_1;
    public string image_2;
    public string image_3;
    public string image_4;
    public string imagePortrait;
    public int eventStep;
    public int houseId;
    public int eventSelect_1;
    public int secretary;

	public int houseNumPlus;
    public int houseNumPlusStand;
    
    public float workTime;
    public float workTimeStand;

	public float TradeTimeReduceStand;
	public float TradeTimeReduce;
    
    public decimal monthPay;
    public decimal monthPayStand;
    
    public string desc;
    public string workDesc;
    
    public int representNum;
    public int representMax;

    public int Price_1;
    public int Price_2;
    public int Price_3;
    public int Price_4;
    
    public int GemOpen_1;
    public int GemOpen_2;
    public int GemOpen_3;
    public int GemOpen_4;

    public int Grade;//직위[직무중인 상태, 0:CEO,1팀장,2부장,3이사,4상무,5전무,6장관,7대통령]
    public int WorkPosition;//나중에 보상금을 획득하기 위한 짬바[1:사장님비서 ,2:하우스 관리 NPC,3:쫄다구 보조,4:보조,5:총괄팀장,6:부장단,7:BH]

	public void Input(string name, string nickname_1, string nickname_2, string nickname_3, string nickname_4, 
	                  int feeling, int Price_1, int Price_2, int Price_3, int Price_4, 
	                  string image_1, string image_2, string image_3, string image_4, 
	                  string imagePortrait, int eventStep, int houseId, int secretary,
	                  int houseNumPlusStand, float workTimeStand,float TradeTimeReduceStand, decimal monthPayStand, 
	                  string desc,
	                  string workDesc, int representNum, int representMax)
    {
		this.name = name;
		this.nickname_1 = nickname_1;
		this.nickname_2 = nickname_2;
		this.nickname_3 = nickname_3;
		this.nickname_4 = nickname_4;
		this.feeling = feeling;
		this.image_1 = image_1;
		this.image_2 = image_2;
		this.image_3 = image_3;
		this.image_4 = image_4;
		this.imagePortrait = imagePortrait;
		this.eventStep = eventStep;
		this.houseId = houseId;
		this.secretary = secretary;
		this.houseNumPlusStand = houseNumPlusStand;
		this.workTimeStand = workTimeStand;
		this.TradeTimeReduceStand = TradeTimeReduceStand;
		this.monthPayStand = monthPayStand;
		this.desc = desc;
		this.workDesc = workDesc;
        
		this.Price_1 = Price_1;
		this.Price_2 = Price_2;
		this.Price_3 = Price_3;
		this.Price_4 = Price_4;
		eventSelect_1 = 0;
		this.representNum = representNum;
		this.representMax = representMax;
	}
}
