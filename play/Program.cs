// The start: builds the scenes as the missing Unity scenes would, runs frames, and takes a player's
// commands, one a line: `Method [arg ...]` sends a button message to the scene's main object,
// `wait S` runs S seconds of game time, `show path` prints a label, `quit` saves and ends.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Play
{
	const float FrameTime = 1f / 30f;

	/// <summary>Objects the code copies with Instantiate: prefabs, kept out of the scene.</summary>
	static readonly string[] Prefabs = { "HouseListBox", "CompanyListBox", "CountryListBox", "IllumiListBox", "ItemListBox", "ItemListBox_1", "ItemListBox_2", "ItemListBox_3", "ItemListBox_4", "LoanPayBakc_ListBox", "GoldUpObj", "HouseEmptyObj", "HouseMoneyUpObj", "HouseRepairObj", "HouseReputationUpObj", "SecretaryEffectObj", "WorkMoneyUpObj" };

	/// <summary>Objects that a scene starts hidden, besides the panels: fields, and the ends of the paths of children the lookups make (a name ending in "_" stands for the numbered markers it begins).</summary>
	static readonly string[] Hidden = { "StartBtn", "Auction_Btn", "CompanyMini_Profit_1", "CompanyMini_Profit_2", "CompanyMini_Weak", "GlobalMini_Gold", "GlobalMini_Money", "Cooltime", "Auction/Illumi_Btn", "CountrySubTabList", "Company_World", "BG_Company", "Global_World", "BG_Global", "SecretaryUpConfirmObj", "Cooltime_Panel", "ManagerTalk_Obj", "AdvertiseBtn", "SpeedUpBtn", "HouseMini_Event_", "HouseMini_Overdue_" };

	/// <summary>Label texts that a scene holds and no code writes: the cloud-save slot numbers SeverLoad reads and the story buttons' labels (below).</summary>
	static readonly Dictionary<string, string> Texts = new Dictionary<string, string> { { "ServerSave_Panel/Save_1/LoadButton/Index", "1" }, { "ServerSave_Panel/Save_2/LoadButton/Index", "2" }, { "ServerSave_Panel/Save_3/LoadButton/Index", "3" } };

	/// <summary>The story-mode boxes, six a page, as StoryMode_Open opens their buttons Story_1, Story_2, ...: a story, then the chapter each next button replays (0: none).</summary>
	static readonly string[] Stories = new[] { "gamedata 3 4 5 6 7", "npc_99 0 1 2", "gamedata 2 npc_11 1 2 3", "npc_1 1 2 3 4 5 6", "npc_2 1 2 3 4", "npc_3 1 2 3 4 5", "npc_4 1 2 3 4 5", "npc_9 1 2 3 4 5 6", "npc_12 1 2 3 4 5", "npc_13 1 2 3 4 5", "npc_5 1 2 3 4", "npc_96 1 2 3 4", "npc_8 1 2 3 4", "company_1 1" }.Concat(Enumerable.Range(2, 15).Select(c => "company_" + c + " 1 2 3 4")).ToArray();

	/// <summary>Each story button's labels NpcBubbleTouch_Story reads: the chapter and Event_Check's event name.</summary>
	static Play()
	{
		for (int box = 0; box < Stories.Length; box++)
		{
			string story = null;
			int button = 0;
			foreach (string word in Stories[box].Split(' '))
			{
				if (!char.IsDigit(word[0]))
				{
					story = word;
					continue;
				}
				string path = "StoryMode_Panel/Page_" + (box / 6 + 1) + "/StoryBox_" + (box % 6 + 1) + "/Story_" + ++button + "/Story_Button/";
				if (word == "0") continue;
				Texts[path + "EventNum_Label"] = word;
				Texts[path + "EventName_Label"] = story + "_event_" + word;
			}
		}
	}

	/// <summary>The scene's main script: GameStartManager or GameManager.</summary>
	public static MonoBehaviour Script { get; private set; }

	public static string Scene { get; private set; }

	public static void Main(string[] args)
	{
		foreach (string line in Start()) Console.WriteLine(line);
		string command;
		while (!Host.QuitRequested && (command = Console.ReadLine()) != null)
		{
			if (command.Trim() == "quit") break;
			foreach (string line in Run(command)) Console.WriteLine(line);
		}
		foreach (string line in Quit()) Console.WriteLine(line);
	}

	/// <summary>Starts the program: the start scene and its first frame.</summary>
	public static List<string> Start()
	{
		Host.Reset();
		Host.SceneLoader = Build;
		Host.StartsHidden = path => Hidden.Any(name => path.EndsWith("/" + name) || name.EndsWith("_") && path.Substring(path.LastIndexOf('/') + 1).StartsWith(name));
		Build("start");
		return Frames(1);
	}

	/// <summary>Builds the named scene.</summary>
	public static void Build(string name)
	{
		Scene = name;
		Type type = name == "start" ? typeof(GameStartManager) : name == "play" ? typeof(GameManager) : null;
		if (type == null) throw new ArgumentException("no scene " + name);
		GameObject go = new GameObject(type.Name);
		Script = (MonoBehaviour)go.AddComponent(type);
		Fill(Script);
		if (name != "play") return;
		foreach (KeyValuePair<string, string> text in Texts)
		{
			int slash = text.Key.IndexOf('/');
			Resolve(text.Key.Substring(0, slash)).transform.Find(text.Key.Substring(slash + 1)).GetComponent<UILabel>().text = text.Value;
		}
	}

	/// <summary>Gives every public field of an engine type a fresh object named after the field.</summary>
	static void Fill(MonoBehaviour script)
	{
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			Type type = field.FieldType;
			if (!typeof(UnityEngine.Object).IsAssignableFrom(type) || field.GetValue(script) != null) continue;
			object value;
			if (type == typeof(Font) || type == typeof(AudioClip)) value = Activator.CreateInstance(type);
			else
			{
				GameObject go = new GameObject(field.Name);
				go.SetActive(!field.Name.EndsWith("_Panel") && !field.Name.EndsWith("_Paenl") && !Hidden.Contains(field.Name));
				if (Prefabs.Contains(field.Name)) Host.MakePrefab(go);
				if (field.Name == "WorkMoneyUpObj") go.AddComponent(typeof(WorkMoneyUp));
				else if (field.Name.EndsWith("UpObj") || field.Name == "HouseEmptyObj" || field.Name == "HouseRepairObj") go.AddComponent(typeof(HouseMoneyUp));
				value = type == typeof(GameObject) ? go : type == typeof(Transform) ? go.transform : go.AddComponent(type);
			}
			((UnityEngine.Object)value).name = field.Name;
			field.SetValue(script, value);
		}
	}

	/// <summary>Runs one command and gives back what the player sees.</summary>
	public static List<string> Run(string command)
	{
		string[] words = command.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) return new List<string>();
		List<string> output = new List<string>();
		try
		{
			if (words[0] == "wait") return Frames((int)Math.Round(float.Parse(words[1], System.Globalization.CultureInfo.InvariantCulture) / FrameTime));
			if (words[0] == "show") return new List<string> { words[1] + " = " + Label(words[1]) };
			object[] args = words.Skip(1).Select(w => int.TryParse(w, out int number) ? (object)number : Resolve(w)).ToArray();
			// A button whose scene passes several arguments (the event notice's Event_Message) takes them all.
			if (args.Length > 1 && !Host.Call(Script, words[0], args)) throw new MissingMethodException(Script.name, words[0]);
			if (args.Length <= 1) Script.gameObject.SendMessage(words[0], args.FirstOrDefault());
		}
		catch (Exception e)
		{
			output.Add("error: " + (e is TargetInvocationException && e.InnerException != null ? e.InnerException : e));
		}
		output.AddRange(Frames(1));
		return output;
	}

	/// <summary>Runs frames, then gives back the log and every label whose text changed.</summary>
	public static List<string> Frames(int count)
	{
		// A frame that loads a scene is followed by that scene's first frame, so the next command finds it started.
		MonoBehaviour script = Script;
		for (int i = 0; (i < count || Script != script) && !Host.QuitRequested; i++)
		{
			script = Script;
			Host.Frame(FrameTime);
		}
		List<string> output = Host.TakeLog();
		foreach (UILabel label in Host.TakeChangedLabels()) output.Add(label.transform.Path + " = " + label.text.Replace("\n", "\\n"));
		return output;
	}

	/// <summary>Saves and ends, as the engine does when the program closes.</summary>
	public static List<string> Quit()
	{
		Host.Broadcast("OnApplicationPause", true);
		Host.Broadcast("OnApplicationQuit");
		PlayerPrefs.Save();
		return Host.TakeLog();
	}

	/// <summary>The text of the label at that path.</summary>
	public static string Label(string path) { return Resolve(path).GetComponent<UILabel>().text; }

	/// <summary>The object at a path that starts at a field of the main script, e.g. HouseListGrid/3 or CompanyListObj[2].</summary>
	public static GameObject Resolve(string path)
	{
		string[] parts = path.Split('/');
		string first = parts[0];
		int index = -1;
		if (first.EndsWith("]"))
		{
			int open = first.IndexOf('[');
			index = int.Parse(first.Substring(open + 1, first.Length - open - 2));
			first = first.Substring(0, open);
		}
		FieldInfo field = null;
		for (Type type = Script.GetType(); field == null && type != null; type = type.BaseType)
			field = type.GetField(first, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
		if (field == null) throw new ArgumentException("no field " + first);
		object value = field.GetValue(Script);
		if (index >= 0) value = ((Array)value).GetValue(index);
		Transform current = value is GameObject go ? go.transform : ((Component)value).transform;
		foreach (string part in parts.Skip(1))
		{
			Transform child = current.children.FirstOrDefault(c => c.name == part);
			if (child == null) throw new ArgumentException("no object " + part + " in " + current.Path);
			current = child;
		}
		return current.gameObject;
	}
}
