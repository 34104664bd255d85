/*
 * Builds a boss object for the tests: a body tagged Boss carrying FinalBossHealth, with its health
 * bar, three pop prefabs, a score pop, two holder objects with Animators, six mouth objects and a
 * snap body assigned. Tests in several classes call Boss, then hit it through Host.Contact or read
 * currentHealth and the holders' animator flags.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>The bosses as their prefabs hold them.</summary>
static class Bosses
{
    /// <summary>A Boss-tagged boss with FinalBossHealth and its health bar, death animators, mouth spawners and effects.</summary>
    public static FinalBossHealth Boss(float health, int points)
    {
        GameObject go = Play.Body("Boss", "Boss");
        FinalBossHealth fbh = go.AddComponent<FinalBossHealth>();
        fbh.health = health;
        fbh.Points = points;
        fbh.timer = 0.5f;
        fbh.healthbar = Play.Add<Image>("HealthBar");
        fbh.bossPOP = Play.Prefab("BossPop");
        fbh.bossPOP2 = Play.Prefab("BossPop2");
        fbh.bossPOP3 = Play.Prefab("BossPop3");
        fbh.scorepop = Play.Prefab("BossScorePop");
        fbh.otherObject = Play.Obj("BossBody");
        fbh.otherObject.AddComponent<Animator>();
        fbh.otherObject2 = Play.Obj("BossFace");
        fbh.otherObject2.AddComponent<Animator>();
        // The six mouth fields are set by reflection from their number suffix. GetField returns
        // null for a name that is not a public field, so SetValue would then throw if any of
        // mouthspawner1 to mouthspawner6 were renamed.
        foreach (string n in new[] { "1", "2", "3", "4", "5", "6" })
            typeof(FinalBossHealth).GetField("mouthspawner" + n).SetValue(fbh, Play.Obj("Mouth" + n));
        fbh.snap = Play.Obj("Snap");
        fbh.snap.AddComponent<Rigidbody>();
        fbh.x1 = 1; fbh.x2 = 2; fbh.x3 = 3; fbh.x4 = 4; fbh.x5 = 5;
        return fbh;
    }
}
