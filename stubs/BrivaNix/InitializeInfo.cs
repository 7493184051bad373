// Stand-in for the BrivaNix (GCloud) SDK: the game's id and key given to IGCloud.Initialize.
namespace BrivaNix
{
    public class InitializeInfo : ApolloBufferBase
    {
        public long GameId;
        public string GameKey;

        public InitializeInfo(long gameId, string gameKey)
        {
            GameId = gameId;
            GameKey = gameKey;
        }
    }
}
