// Stand-in for the platform SDK, a sign-in service that is not rebuilt here: the role report is logged, not sent.
public class PlatSDKMgr
{
    public static string _lastCreateRole;

    public static void OnCreateRole(string roleName, string time)
    {
        UnityEngine.Debug.Log("OnCreateRole: " + roleName + " " + time);
    }
}
