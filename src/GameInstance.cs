/*
 * A static singleton game whose current session holds the last stored marriage data, null until
 * set.
 */
using Server.Data;

namespace HSGameEngine.GameEngine.Network
{
    public class GameInstance
    {
        public static GameInstance Game = new GameInstance();
        public GameSession CurrentSession = new GameSession();
    }

    public class GameSession
    {
        public MarriageData_EX OtherMarriageData;
    }
}
