// Stands in for the games-service plugin (namespaces GooglePlayGames and GooglePlayGames.BasicApi):
// a social platform over the same local user as UnityEngine.Social; the e-mail comes from the
// setting GAME_USER_EMAIL (default "").
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames.BasicApi;

namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        public class Builder
        {
            public Builder EnableSavedGames()
            {
                return this;
            }

            public PlayGamesClientConfiguration Build()
            {
                return new PlayGamesClientConfiguration();
            }
        }
    }
}

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform
    {
        private static PlayGamesPlatform instance;

        public static PlayGamesPlatform Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new PlayGamesPlatform();
                }
                return instance;
            }
        }

        public static void InitializeInstance(PlayGamesClientConfiguration configuration)
        {
            if (instance == null)
            {
                instance = new PlayGamesPlatform();
            }
        }

        // Makes this platform the one Social uses.
        public static PlayGamesPlatform Activate()
        {
            Social.Active = Instance;
            return Instance;
        }

        public ILocalUser localUser
        {
            get { return UnityEngine.SocialPlatforms.LocalUser.Player; }
        }

        /// <summary>
        /// Always hands back an empty list at once, unlike the plugin, which loads the player's
        /// achievements from the games service.
        /// </summary>
        public void LoadAchievements(Action<IAchievement[]> callback)
        {
            if (callback != null)
            {
                callback(new IAchievement[0]);
            }
        }

        public string GetUserEmail()
        {
            return Host.Setting("GAME_USER_EMAIL", "");
        }

        public void SignOut()
        {
            UnityEngine.SocialPlatforms.LocalUser.Player.SignOut();
        }
    }
}
