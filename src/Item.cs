/// <summary>
/// Plain item record whose constructor copies its six arguments into the matching fields; itemNum
/// comes before itemPrice in the argument order.
/// </summary>
public class Item
{
    public int id;
    public string itemName;
    public decimal itemPrice;
    public int itemNum;
    public string itemImage;
    public int itemReputation;
    public Item(int id,string itemName,int itemNum,decimal itemPrice,string itemImage,int itemReputation)
    {
        this.id = id;
        this.itemName = itemName;
        this.itemNum = itemNum;
        this.itemPrice = itemPrice;
        this.itemImage = itemImage;
        this.itemReputation = itemReputation;
    }
}
