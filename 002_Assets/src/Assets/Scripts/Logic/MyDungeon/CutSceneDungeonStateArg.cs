/*
 * A plain data holder naming a dungeon section, chapter and difficulty, plus a switch for skipping
 * the cut scene.
 */
namespace Assets.Scripts.Logic.MyDungeon
{
    public class CutSceneDungeonStateArg
    {
        public int SectionId;    // 副本Id

        public int Difficulty;  // 副本难度

        public int ChapterId;   // 章节Id

        public bool SkipCutScene;  // 是否跳过剧情

    }
}
