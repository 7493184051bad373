/*
 * Writes a hero info asset into the test resource store and loads it back through Resources.Load.
 * The asset is a type name line followed by JSON. The test then checks how the loaded hero turns
 * its stored model, animation and action paths into the paths it is asked for.
 */
using System.Text;
using Assets.Scripts.Logic.DataService;
using Game.Tests.Resource;
using UnityEngine;
using Xunit;

namespace Game.Tests.Logic
{
    public class HeroResInfoTests
    {
        [Fact]
        public void AHeroAssetGivesItsModelAnimationAndActionPaths()
        {
            ResourceFiles.WriteResource("Hero/Archer/ArcherInfo.asset", Encoding.UTF8.GetBytes("Assets.Scripts.Logic.DataService.HeroResInfo\n"
                + "{\"PrefabPath\": \"Hero/Archer/Archer_lod1\", \"Animations\": [\"Anim/Archer/Show.anim\", \"Anim/Archer/Common.anim\", \"Anim/Archer/Run.anim\"],"
                + " \"ActionPaths\": [\"Age/Archer/Attack\", \"Age/Archer/Skill1\"]}\n"));
            HeroResInfo hero = Resources.Load("Hero/Archer/ArcherInfo") as HeroResInfo;

            Assert.Equal("Hero/Archer/Archer_lod1", hero.ShowModelPath);
            // Asking for level 3 gives the stored prefab path with its lod1 ending changed to
            // lod3. Level 1 gives the stored path back unchanged.
            Assert.Equal("Hero/Archer/Archer_lod3", hero.GetShowModelPathForceLOD(3));
            Assert.Equal("Hero/Archer/Archer_lod1", hero.GetShowModelPathForceLOD(1));
            Assert.Equal("Anim/Archer/Show.anim", hero.GetAnimationPathForce(1));
            // Names joined by | give the matching animation paths, joined the same way and in the
            // order asked.
            Assert.Equal("Anim/Archer/Common.anim|Anim/Archer/Run.anim", hero.GetAnimationPath("Common|Run"));
            Assert.Equal("Age/Archer/Skill1", hero.GetActionPath("Skill1"));
            Assert.Equal(string.Empty, hero.GetActionPath("Skill2"));
        }
    }
}
