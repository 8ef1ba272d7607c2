/*
 * Drives the start screen. On Start it picks the Korean or Japanese text column, font and logo
 * from the device language, loads 42 localized lines from the TextData CSV, and shows a fixed
 * guide line plus one random tip. It also schedules the start button to appear five seconds later
 * through a timed Invoke. GameStart swaps the button sprite to a loading image and loads the play
 * scene.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class GameStartManager : MonoBehaviour
{
    public UILabel ScriptLable;
    public GameObject StartBtn;
    public UILabel gg_Lable;
    public UILabel GuideLable;
    public GameObject Logo;
    public GameObject Logo_Japan;
    public GameObject GameFont;
    public Font Meiryo;
    public Font Nanum;
    private string sysLanguage;
    /// <summary>
    /// Sized for 100 entries, but Start fills only indices 0 through 41, so the rest stay null.
    /// </summary>
    public string[] TextData = new string[100];
    void Start()
    {
       
        // Korean is the fallback: for any device language other than Korean or Japanese the text
        // column stays Korean, while the font and both logos keep whatever the scene already set.
        sysLanguage = "Korean";
        string systemlanguage = Application.systemLanguage.ToString();
        if (systemlanguage == "Korean")
        {
            sysLanguage = "Korean";
            GameFont.GetComponent<UIFont>().dynamicFont = Nanum;
            Logo.SetActive(true);
            Logo_Japan.SetActive(false);
        }
        if (systemlanguage == "Japanese")
        {
            sysLanguage = "Japanese";
            GameFont.GetComponent<UIFont>().dynamicFont = Meiryo;
            Logo.SetActive(false);
            Logo_Japan.SetActive(true);
        }
        // Each parsed row is a dictionary keyed by column name, so the CSV needs columns named
        // exactly Korean and Japanese to match sysLanguage.
        List<Dictionary<string, object>> Line = CSVReader.Read("TextData");
        for(int i=0;i<=41;i++)
        {
            
            // Reads list entries 1035 to 1076 into TextData[0..41], so the CSV must yield at least
            // 1077 rows or the indexer throws; for example i = 40 reads Line[1075].
            TextData[i] = Line[i + 1035][sysLanguage].ToString();
            // Each @ in the stored text becomes a newline in the displayed label.
            TextData[i] = TextData[i].Replace("@", "\n");
        }
       
        // TextData[40] is the fixed guide line, shown on every start regardless of the random tip.
        GuideLable.GetComponent<UILabel>().text = string.Format("{0}", TextData[40]);
        // The int overload of Random.Range excludes its maximum, so tip runs from 1 to 40 and picks
        // TextData[0..39]; TextData[40] and [41] are never shown as tips.
        int tip = UnityEngine.Random.Range(1, 41);
        // Invoke looks the method up by its string name, so renaming Startbtn without updating
        // this string means the button is never activated.
        Invoke("Startbtn",5.0f);
        // Each case n shows TextData[n - 1]; for example tip 7 displays TextData[6]. Every value
        // the Range call can return has a matching case.
        switch (tip)
        {
            case 1 :
                ScriptLable.text = string.Format("{0}", TextData[0]);
                break;
            case 2:
                ScriptLable.text = string.Format("{0}", TextData[1]);
                break;
            case 3:
                ScriptLable.text = string.Format("{0}", TextData[2]);
                break;
            case 4:
                ScriptLable.text = string.Format("{0}", TextData[3]);
                break;
            case 5:
                ScriptLable.text = string.Format("{0}", TextData[4]);
                break;
            case 6:
                ScriptLable.text = string.Format("{0}", TextData[5]);
                break;
            case 7:
                ScriptLable.text = string.Format("{0}", TextData[6]);
                break;
            case 8:
                ScriptLable.text = string.Format("{0}", TextData[7]);
                break;
            case 9:
                ScriptLable.text = string.Format("{0}", TextData[8]);
                break;
            case 10:
                ScriptLable.text = string.Format("{0}", TextData[9]);
                break;
            case 11:
                ScriptLable.text = string.Format("{0}", TextData[10]);
                break;
            case 12:
                ScriptLable.text = string.Format("{0}", TextData[11]);
                break;
            case 13:
                ScriptLable.text = string.Format("{0}", TextData[12]);
                break;
            case 14:
                ScriptLable.text = string.Format("{0}", TextData[13]);
                break;
            case 15:
                ScriptLable.text = string.Format("{0}", TextData[14]);
                break;
            case 16:
                ScriptLable.text = string.Format("{0}", TextData[15]);
                break;
            case 17:
                ScriptLable.text = string.Format("{0}", TextData[16]);
                break;
            case 18:
                ScriptLable.text = string.Format("{0}", TextData[17]);
                break;
            case 19:
                ScriptLable.text = string.Format("{0}", TextData[18]);
                break;
            case 20:
                ScriptLable.text = string.Format("{0}", TextData[19]);
                break;
            case 21:
                ScriptLable.text = string.Format("{0}", TextData[20]);
                break;
            case 22:
                ScriptLable.text = string.Format("{0}", TextData[21]);
                break;
            case 23:
                ScriptLable.text = string.Format("{0}", TextData[22]);
                break;
            case 24:
                ScriptLable.text = string.Format("{0}", TextData[23]);
                break;
            case 25:
                ScriptLable.text = string.Format("{0}", TextData[24]);
                break;
            case 26:
                ScriptLable.text = string.Format("{0}", TextData[25]);
                break;
            case 27:
                ScriptLable.text = string.Format("{0}", TextData[26]);
                break;
            case 28:
                ScriptLable.text = string.Format("{0}", TextData[27]);
                break;
            case 29:
                ScriptLable.text = string.Format("{0}", TextData[28]);
                break;
            case 30:
                ScriptLable.text = string.Format("{0}", TextData[29]);
                break;
            case 31:
                ScriptLable.text = string.Format("{0}", TextData[30]);
                break;
            case 32:
                ScriptLable.text = string.Format("{0}", TextData[31]);
                break;
            case 33:
                ScriptLable.text = string.Format("{0}", TextData[32]);
                break;
            case 34:
                ScriptLable.text = string.Format("{0}", TextData[33]);
                break;
            case 35:
                ScriptLable.text = string.Format("{0}", TextData[34]);
                break;
            case 36:
                ScriptLable.text = string.Format("{0}", TextData[35]);
                break;
            case 37:
                ScriptLable.text = string.Format("{0}", TextData[36]);
                break;
            case 38:
                ScriptLable.text = string.Format("{0}", TextData[37]);
                break;
            case 39:
                ScriptLable.text = string.Format("{0}", TextData[38]);
                break;
            case 40:
                ScriptLable.text = string.Format("{0}", TextData[39]);
                break;
        }
     
        
    }

    void GameStart()
    {
        // The play scene must be included in the build settings for LoadScene to find it by name.
        StartBtn.GetComponent<UIButton>().normalSprite = "Btn_Loading";
        SceneManager.LoadScene("play");
    }

    void Update()
    {

    }

    void Startbtn()
    {
        // Reached through the delayed Invoke in Start, five seconds after the start screen begins.
        StartBtn.SetActive(true);
    }
}
