// Stands in for the offerwall plugin (namespace Dalronor, class Plugin). It holds the player's
// offerwall points, read once from the setting GAME_OFFERWALL_POINTS (default 0) less those already
// spent, reports them to the game object named at init and lets the game spend them. What is spent
// is kept in the data folder (offerwall.txt), so each point is paid once across starts.
using System;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace Dalronor
{
    public class Plugin
    {
        private static Plugin instance;

        private string objectName;
        private int points;
        private int spent;

        private static string SpentFile { get { return Path.Combine(Host.DataFolder, "offerwall.txt"); } }

        private Plugin()
        {
            int parsed;
            points = int.TryParse(Host.Setting("GAME_OFFERWALL_POINTS", "0"), out parsed) ? parsed : 0;
            spent = File.Exists(SpentFile) && int.TryParse(File.ReadAllText(SpentFile), out parsed) ? parsed : 0;
            points = Math.Max(0, points - spent);
        }

        public static Plugin Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Plugin();
                }
                return instance;
            }
        }

        // Remembers which game object receives the callbacks.
        public void init(bool debug, string deviceId, string objectName)
        {
            this.objectName = objectName;
        }

        // Calls OnUserPointSuccess(points, unit) on the game object named at init. The callback takes
        // two arguments, so it is called directly rather than through SendMessage.
        public void getUserPoint()
        {
            if (string.IsNullOrEmpty(objectName))
            {
                return;
            }
            MonoBehaviour receiver = GameObject.Find(objectName).GetComponent<MonoBehaviour>();
            MethodInfo callback = receiver.GetType().GetMethod("OnUserPointSuccess",
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new Type[] { typeof(int), typeof(string) }, null);
            if (callback != null)
            {
                try
                {
                    callback.Invoke(receiver, new object[] { points, "point" });
                }
                catch (TargetInvocationException e)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
            }
        }

        // Spends points for the item, never below zero, and keeps the total spent in the data folder.
        public void purchaseItem(string itemId, int point)
        {
            int paid = Math.Min(points, point);
            points -= paid;
            spent += paid;
            File.WriteAllText(SpentFile, spent.ToString());
        }

        public void open(string deviceId)
        {
            Host.Log("offerwall opened");
        }
    }
}
