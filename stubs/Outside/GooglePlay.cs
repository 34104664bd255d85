// Stand-in of the Google Play Games plugin: its platform shows the leaderboards that the Social
// stand-in keeps. Sign-in answers as UnityStub.Host.SignInSucceeds says.
namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

        public void ShowLeaderboardUI() { UnityEngine.Social.ShowLeaderboardUI(); }
    }
}
