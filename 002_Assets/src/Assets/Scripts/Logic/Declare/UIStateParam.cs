/*
 * Plain data holders that callers fill in and hand to UI states and dungeon screens to say which
 * hero, tab, view, chapter or section to show. They have no behavior beyond constructor defaults,
 * so an instance created without setting a field carries those defaults rather than zero, false or
 * null.
 */
using System.Collections.Generic;

namespace Assets.Scripts.Logic.Declare
{
	public class HeroSelectStateParam
	{
		public int HeroGroup;

		public int HeroGroupPos;
	}

	public class HeroDetailInfoStateParam
	{
		public uint HeroId;
	}

	public class HeroFateInfoParam
	{
		public uint HeroId;

		public uint FateId;
	}

	public class UIHeroUpStateParm
	{
		public bool IsHeroIncrease;

		public uint HeroID;

		public uint TabIndex;

		public bool OpenAstroView;

		public bool OpenEquipUp;

		public uint EquipUpTabIndex;

		public uint SenseID;

		public bool OpenSenseDetailView;

		public bool IsOpenMoonAstro;
	}

	public class UIHeroUpStateInParam
	{
		public uint HeroID;

		public int EquipIndex;

		public int AstroLineType;

		public uint SceneId;

		public int SubView;

		public uint HeroUpTabIndex;

		public uint EquipTabIndex;

		public bool IsOpenSenseDetailView;

		public bool IsOpenMoonAstroView;

		public UIHeroUpStateInParam()
		{
			// Defaults to -1 instead of 0, so a caller that never sets AstroLineType passes -1.
			this.AstroLineType = -1;
		}
	}

	public class UIHeroAstroStateParam
	{
		public uint HeroID;

		public uint TabIndex;
	}

	public class UIRankListStateParam
	{
		public uint TabIndex;
	}

	public class UIHeroCardShowtateParam
	{
		public uint HeroCardId;
	}

	public class JumpToDungeonMapParam
	{
		public uint level;

		public uint chapterID;

		public uint sectionID;

		public bool openSectionID;

		public JumpToDungeonMapParam()
		{
			// Unset parameters open level 1 with openSectionID on, while chapterID and sectionID
			// stay 0.
			this.level = 1u;
			this.openSectionID = true;
		}
	}

	public class DungeonFightStateParam
	{
		public DungeonFightStateType type;

		public uint fightID;

		public uint chapterID;

		public uint difficultyLevel;

		public uint sectionID;

		public string sectionName;

		public int starNum;

		public bool isUnlock;

		public int fightTime;

		public int fightTimeLimit;

		public int needPower;

		public List<uint> awardsList;

		public List<uint> firstDropAwardsList;

		public uint heroIconID;

		public string backgroundIconPath;

		public string unlockRes;

		public int resetTime;

		public string detailsTxt;

		public string storyTalk;

		public uint preSectionID;

		public uint nextSectionID;

		public Assets.Scripts.Framework.AssetService.SpineAsset cachedSpint;

		public ResData.ResAward[] firstAwards;

		public bool isCanGetFirstAwards;

		public bool isGetFirstAwards;

		public ResData.ResAward[] fullStarAwards;

		public bool isCanGetFullStarAwards;

		public bool isGetFullStarAwards;

		public DungeonFightStateParam()
		{
			// Text fields start as empty strings so screens reading them get an empty string
			// rather than null; the lists, award arrays and cachedSpint are not set here and stay
			// null until filled.
			this.sectionName = string.Empty;
			this.backgroundIconPath = string.Empty;
			this.unlockRes = string.Empty;
			this.detailsTxt = string.Empty;
			this.storyTalk = string.Empty;
		}
	}

	public class DailyDungeonMatrixStateParam
	{
		public uint ModeID;

		/// <summary>
		/// Difficult is a byte, so it holds only 0 to 255.
		/// </summary>
		public byte Difficult;
	}
}
