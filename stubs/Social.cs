// Stands in for the engine's social API: UnityEngine.Social and UnityEngine.SocialPlatforms.
// The player is a local user: signing in always succeeds, and the player id comes from the
// setting GAME_PLAYER_ID (default: the machine's user name).
using System;

namespace UnityEngine
{
    public static class Social
    {
        private static SocialPlatforms.ISocialPlatform active;

        // The platform in use: the local one until another (e.g. the games service) activates itself.
        public static SocialPlatforms.ISocialPlatform Active
        {
            get
            {
                if (active == null)
                {
                    active = new SocialPlatforms.LocalSocialPlatform();
                }
                return active;
            }
            set { active = value; }
        }

        public static SocialPlatforms.ILocalUser localUser
        {
            get { return Active.localUser; }
        }

        public static void LoadAchievements(Action<SocialPlatforms.IAchievement[]> callback)
        {
            Active.LoadAchievements(callback);
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface IAchievement
    {
    }

    public interface ILocalUser
    {
        bool authenticated { get; }
        string id { get; }
        string userName { get; }
        void Authenticate(Action<bool> callback);
        void LoadFriends(Action<bool> callback);
    }

    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
        void LoadAchievements(Action<IAchievement[]> callback);
    }

    // The one player of this machine, shared by every platform.
    internal class LocalUser : ILocalUser
    {
        internal static LocalUser Player = new LocalUser();

        public bool authenticated { get; private set; }
        public string id { get; private set; }
        public string userName { get; private set; }

        private LocalUser()
        {
            id = "";
            userName = "";
        }

        public void Authenticate(Action<bool> callback)
        {
            authenticated = true;
            id = Host.Setting("GAME_PLAYER_ID", Environment.UserName);
            userName = id;
            if (callback != null)
            {
                callback(true);
            }
        }

        public void LoadFriends(Action<bool> callback)
        {
            if (callback != null)
            {
                callback(true);
            }
        }

        internal void SignOut()
        {
            authenticated = false;
            id = "";
            userName = "";
        }
    }

    internal class LocalSocialPlatform : ISocialPlatform
    {
        public ILocalUser localUser
        {
            get { return LocalUser.Player; }
        }

        public void LoadAchievements(Action<IAchievement[]> callback)
        {
            if (callback != null)
            {
                callback(new IAchievement[0]);
            }
        }
    }
}
