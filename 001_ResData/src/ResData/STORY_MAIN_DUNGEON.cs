/*
 * Numbers three story dungeon tiers from 1 to 3, low to high.
 */
namespace ResData {

    public enum STORY_MAIN_DUNGEON {
        STORY_MAIN_DUNGEON_LOW = 1,
        STORY_HARD_DUNGEON_MIDDLE = 2,
        STORY_HARD_DUNGEON_HIGH = 3,
    }
}
