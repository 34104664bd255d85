/*
 * Covers fireball buttons that spend one charge and lock when empty, a boss damage gate hit
 * repeatedly by one Shuriken-tagged trigger, and a trophy whose saved state must carry into a new
 * session. Each test builds its objects, steps the Host and checks statics, object state and
 * logged errors.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStub;
using Xunit;

/// <summary>The three slips mended in place: each fails on the first commit's line.</summary>
public class Slips : JobTest
{
    [Fact]
    public void FireballButtonsSpendOneAndLockAtZero()
    {
        Play.Fresh();
        Play.Audio("FireBallBig", "FireBallSmall");
        // Both buttons come from a shared helper and are typed dynamic. One shot each from a count
        // of 1 must leave 0, lock both buttons and show the weapon meter.
        dynamic blue = EnemyAndWeaponJobs.FireButton<fireballs>(), red = EnemyAndWeaponJobs.FireButton<RED3>();
        red.weaponMETER = Play.Obj("WeaponMeter");
        Host.Step();
        fireballs.fireball1 = 1;
        RED3.fireballRed3 = 1;
        blue.TaskOnClick();
        red.TaskOnClick();
        Host.Step();
        Assert.Equal((0, 0), (fireballs.fireball1, RED3.fireballRed3));
        Assert.False(blue.mybutton.interactable);
        Assert.False(red.mybutton.interactable);
        Assert.True(red.weaponMETER.activeSelf);
    }

    [Fact]
    public void UltraShurikenGateHurtsTheBossOnce()
    {
        Play.Fresh();
        FinalBossHealth boss = Bosses.Boss(10, 100);
        UltraShuriken20BossDamage gate = boss.gameObject.AddComponent<UltraShuriken20BossDamage>();
        gate.damagetogive = 2;
        gate.explosionEffect = Play.Prefab("Explosion");
        GameObject ultra = Play.Body("UltraShuriken", "Shuriken", trigger: true);
        Timer.timer = 60f;
        Host.Step();

        // Health must be 8 after two contacts 1.1 s apart, with no error logged, and 6 after a
        // third contact 0.2 s later.
        Host.Contact(ultra, boss.gameObject);
        Host.Seconds(1.1f);
        Host.Contact(ultra, boss.gameObject);
        Assert.Equal(8f, boss.currentHealth);
        Assert.Empty(Host.Errors);
        Host.Seconds(0.2f);
        Host.Contact(ultra, boss.gameObject);
        Assert.Equal(6f, boss.currentHealth);
    }

    [Fact]
    public void UltraplungerTrophyKeepsItsOwnKey()
    {
        Play.Fresh();
        Trophy8 t8 = Play.Add<Trophy8>("Trophy8");
        UltraplungerTrophy up = Play.Add<UltraplungerTrophy>("UltraplungerTrophy");
        Wire(t8, up);
        secretcounterplunger.secretplumgerHP = 3;
        Host.Step();
        countme.doodycounter = 0;
        Host.Step();
        Assert.True(up.Trophy.activeSelf);
        Assert.True(t8.Trophy.activeSelf);

        // Play.Session keeps saved prefs but clears statics, so both cups must show again from
        // what was saved.
        Play.Session();
        t8 = Play.Add<Trophy8>("Trophy8");
        up = Play.Add<UltraplungerTrophy>("UltraplungerTrophy");
        Wire(t8, up);
        countme.doodycounter = 1;
        Host.Step();
        Assert.True(up.Trophy.activeSelf);
        Assert.True(t8.Trophy.activeSelf);
    }

    /// <summary>
    /// The cups start hidden, so the asserts pass only if the scripts turn them on.
    /// </summary>
    static void Wire(Trophy8 t8, UltraplungerTrophy up)
    {
        t8.questionMark = Play.Obj("QuestionMark8");
        t8.Trophy = Play.Obj("Trophy8Cup", active: false);
        up.point = Play.Obj("Point", active: false);
        up.Trophy = Play.Obj("UltraplungerCup", active: false);
        up.QuestionMark = Play.Obj("QuestionMarkUP");
    }
}
