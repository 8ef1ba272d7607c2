using UnityEngine;
using UnityEngine.SocialPlatforms;

/// <summary>
/// Game Center login through Unity's Social API.
/// </summary>
public class GamecenterSocial  : IPlatformSocial
{
    public GamecenterSocial()
    {

    }
    public void Authenticate()
    {
        Debug.Log("try HandleAuthenticated...." + Social.localUser.authenticated);
        // Authenticate and register a HandleAuthenticated callback
        // This call needs to be made before we can proceed to other calls in the Social API
        if (!Social.localUser.authenticated)
          Social.localUser.Authenticate(HandleAuthenticated);
    }

    void HandleAuthenticated(bool isSuccess)
    {
        Debug.Log("GameCenter HandleAuthenticated...." + isSuccess);
        if (isSuccess)
        {

            // Friends and achievements are requested only after sign-in succeeds.
            Social.localUser.LoadFriends(HandleFriensLoaded);
            Social.LoadAchievements(HandleAchievementsLoaded);
            Debug.Log("Gamecenter id : :" + Social.localUser.id);
        }
    }
    void HandleFriensLoaded(bool isSuccess)
    {
       
    }

    void HandleAchievementsLoaded(IAchievement[]  achievements)
    {
        
    }
    /// <summary>
    /// Returns an empty string, never null, when not signed in.
    /// </summary>
    public string GetUserId()
    {
        if (Social.localUser.authenticated)
            return Social.localUser.id.ToString() ;
        return string.Empty;
    }
}
