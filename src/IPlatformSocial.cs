/// <summary>
/// The sign-in service of the platform (GamecenterSocial).
/// </summary>
public interface IPlatformSocial
{
    void Authenticate();
    string GetUserId();
}
