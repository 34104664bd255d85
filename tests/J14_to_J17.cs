/*
 * Exercises boss deaths, prize boxes and net captures. Boss deaths are checked through animator
 * flags, health bar fill, the score and streak statics, and clone counts after a short wait. The
 * final boss test also checks that the timer2000 found by its object name is disabled and that T4
 * is stored. Boxes and net targets are contacted more than once to check that each opens or pays
 * once.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStub;
using Xunit;

public class BossBoxAndNetJobs : JobTest
{
    [Fact]
    public void J14_BossDiesAndSpits()
    {
        Play.Fresh();
        FinalBossHealth boss = Bosses.Boss(4, 500);
        doodyspit spit = boss.gameObject.AddComponent<doodyspit>();
        // A throw force of 6 is expected as the spit clone's z velocity after 7.1 seconds, by
        // which time the boss's body animator has opened wide.
        spit.throwForce = 6f;
        spit.otherObject = boss.otherObject;
        spit.doodysidePrefab = Play.Prefab("Spit");
        spit.doodysidePrefab.AddComponent<Rigidbody>();
        GameObject shot = Play.Body("Bullet", "Bullet");
        // Damage 4 equals the boss's health of 4, so one contact kills it. The fill drops to 0,
        // the face plays death and the mouth spawners turn off. After 0.6 seconds the boss is gone
        // with 500 points and one each of BossPop2 and the score pop.
        bossdamage damage = shot.AddComponent<bossdamage>();
        damage.damagetogive = 4;
        damage.BulletHitEffect = Play.Prefab("HitEffect");
        Timer.timer = 60f;
        Host.Seconds(7.1f);
        Assert.True(boss.otherObject.GetComponent<Animator>().GetBool("wide"));
        Assert.Equal(6f, GameObject.Find("Spit(Clone)").GetComponent<Rigidbody>().velocity.z);

        Host.Contact(shot, boss.gameObject);
        Host.Step();
        Assert.False(shot);
        Assert.Equal(0f, boss.healthbar.fillAmount);
        Assert.True(boss.otherObject2.GetComponent<Animator>().GetBool("death"));
        Assert.False(boss.mouthspawner1.activeSelf);
        Host.Seconds(0.6f);
        Assert.False(boss);
        Assert.Equal((500, 1), (TextScore.scoreValue, StreakScore.scoreValue));
        Assert.Equal((1, 1), (Host.Count("BossPop2(Clone)"), Host.Count("BossScorePop(Clone)")));
    }

    [Fact]
    public void J15_FinalBossDeathUnlocksT4()
    {
        Play.Fresh();
        Play.Audio("SmallBurn");
        // The timer2000 object is renamed because the test finds it by that name after the death.
        GameScene.Clock<timer2000>().name = "TIME TEXT (2)";
        GameObject go = Play.Body("FinalBoss", "BossFinal");
        go.AddComponent<Rigidbody>();
        bosshealth boss = go.AddComponent<bosshealth>();
        boss.health = 10;
        boss.Points = 1000;
        boss.timer = 0.5f;
        boss.x1 = 1;
        boss.healthbar = Play.Add<Image>("FinalBar");
        // Each holder field gets its own object with an Animator, set by reflection from the field
        // name. The five prefab fields likewise get prefabs named Final followed by the field
        // name.
        foreach (string name in new[] { "otherObject", "otherObject2", "otherObject3", "otherObject4" })
        {
            GameObject holder = Play.Obj(name);
            holder.AddComponent<Animator>();
            typeof(bosshealth).GetField(name).SetValue(boss, holder);
        }
        foreach (string name in new[] { "bossPOP", "bossPOP2", "bossPOP3", "scorepop", "imdead" })
            typeof(bosshealth).GetField(name).SetValue(boss, Play.Prefab("Final" + name));
        boss.darkspot = Play.Obj("DarkSpot", active: false);
        boss.mouthspawner1 = Play.Obj("Mouth1");
        boss.mouthspawner4 = Play.Obj("Mouth4");
        boss.diamond = Play.Obj("Diamond");
        bosstrophyfinal trophy = Play.Add<bosstrophyfinal>("FinalTrophy");
        trophy.point = Play.Obj("Point", active: false);
        trophy.Trophy = Play.Obj("Trophy", active: false);
        trophy.QuestionMark = Play.Obj("QuestionMark");
        GameObject fire = Play.Body("Fireball", "Fireball");
        firebossfinalDMG burn = fire.AddComponent<firebossfinalDMG>();
        burn.damagetogive = 6;
        burn.BulletHitEffect = Play.Prefab("Burn");
        GameObject shot = Play.Body("Shuriken", "Shuriken");
        finalbosshithim hit = shot.AddComponent<finalbosshithim>();
        hit.damagetogive = 4;
        hit.BulletHitEffect = Play.Prefab("Hit");
        Host.Step();

        // Fireball damage 6 on health 10 leaves 4, shown as a fill of 0.4. The shuriken's damage
        // of 4 then finishes the boss.
        Host.Contact(fire, go);
        Host.Step();
        Assert.False(fire);
        Assert.Equal(0.4f, boss.healthbar.fillAmount, 3);
        Assert.False(trophy.Trophy.activeSelf);
        Host.Contact(shot, go);
        Host.Step();
        Assert.True(boss.otherObject4.GetComponent<Animator>().GetBool("death2"));
        Assert.False(GameObject.Find("TIME TEXT (2)").GetComponent<timer2000>().enabled);
        Assert.True(boss.darkspot.activeSelf);
        Assert.False(boss.diamond);
        // After 0.6 seconds the boss is gone with 1000 points and a streak of 1, T4 is stored as
        // 3, and the final trophy shows.
        Host.Seconds(0.6f);
        Assert.False(boss);
        Assert.Equal((1000, 1), (TextScore.scoreValue, StreakScore.scoreValue));
        Assert.Equal(3, PlayerPrefs.GetInt("T4"));
        Assert.True(trophy.Trophy.activeSelf);
        Assert.Equal(new[] { "SmallBurn" }, Host.SoundsPlayed);
    }

    [Fact]
    public void J16_PrizeBoxesOpenOnce()
    {
        Play.Fresh();
        openbox box = Play.Body("Box", "box").AddComponent<openbox>();
        box.otherObject = Play.Obj("Lid");
        box.otherObject.AddComponent<Animator>();
        box.prizes = new[] { Play.Prefab("Prize") };
        newOpenBox gold = Play.Body("GoldBox", "box").AddComponent<newOpenBox>();
        gold.otherObject = box.otherObject;
        gold.streamers = Play.Prefab("Streamers");
        // The five spawn points are all the box's own transform, set by reflection for here and
        // here2 to here5. All five gold fields share one prefab, so one opening gives five Gold
        // clones.
        foreach (string n in new[] { "", "2", "3", "4", "5" })
            typeof(newOpenBox).GetField("here" + n).SetValue(gold, gold.transform);
        gold.doodyup = gold.doodyup2 = gold.doodyup3 = gold.doodyleft = gold.doodyright = Play.Prefab("Gold", "gold");
        gold.doodyup.AddComponent<gold>();
        GameObject shot = Play.Body("Shuriken", "Shuriken");
        Host.Step();

        // The plain box takes two shuriken contacts and a smallsphere blast, and the gold box
        // takes two shurikens. The result is one prize, one set of streamers and five gold, so
        // each box opens once. The opened plain box's collider is also expected to become a
        // trigger.
        Host.Contact(shot, box.gameObject);
        Host.Contact(shot, box.gameObject);
        Host.Contact(Play.Body("Blast", "smallsphere", trigger: true), box.gameObject);
        Host.Contact(shot, gold.gameObject);
        Host.Contact(shot, gold.gameObject);
        Host.Seconds(0.5f);
        Assert.True(box.otherObject.GetComponent<Animator>().GetBool("openme"));
        Assert.True(box.GetComponent<Collider>().isTrigger);
        Assert.Equal(1, Host.Count("Prize(Clone)"));
        Assert.Equal((1, 5), (Host.Count("Streamers(Clone)"), Host.Count("Gold(Clone)")));

        // One gold clone touching a Bowl-tagged body is expected to be removed, leaving four.
        Host.Contact(GameObject.Find("Gold(Clone)"), Play.Body("Bowl", "Bowl"));
        Host.Step();
        Assert.Equal(4, Host.Count("Gold(Clone)"));
    }

    [Fact]
    public void J17_NetCaptures()
    {
        Play.Fresh();
        Play.Audio("NinjaNetCapture", "NetGold");
        GameObject nugget = Play.Body("Nugget", "gold");
        GoldCap cap = nugget.AddComponent<GoldCap>();
        // The gold capture is worth 40 and the enemy 25, which gives the expected 65 and a streak
        // of 2. Across the five contacts each target pays once, and NetGold plays before
        // NinjaNetCapture.
        cap.capPoints = 40;
        cap.GoldCapture = Play.Prefab("Captured");
        nugget.AddComponent<netSFXGold>();
        DoodyHealth doody = EnemyAndWeaponJobs.Doody(3, 25);
        doody.gameObject.AddComponent<netSFX>();
        GameObject net = Play.Body("Net", "Net", trigger: true), netSphere = Play.Body("NetSphere", "NetSphere", trigger: true);
        Host.Step();

        Host.Contact(net, nugget);
        Host.Contact(netSphere, nugget);
        Host.Contact(netSphere, nugget);
        Host.Contact(netSphere, doody.gameObject);
        Host.Contact(netSphere, doody.gameObject);
        Host.Step();
        Assert.Equal((65, 2), (TextScore.scoreValue, StreakScore.scoreValue));
        Assert.Equal(1, Host.Count("Captured(Clone)"));
        Assert.Equal(new[] { "NetGold", "NinjaNetCapture" }, Host.SoundsPlayed);
    }
}
