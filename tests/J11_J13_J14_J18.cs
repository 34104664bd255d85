/*
 * Covers round progression, the enemy counter and its trophy, a live boss holding the clock, and a
 * secret token that unlocks a trophy. Rounds come from GameScene.BuildRounds and EndRound. The
 * other tests wire their scripts by hand and read statics such as roundvalue, doodycounter and
 * BossCounter, plus PlayerPrefs keys.
 */
using UnityEngine;
using UnityEngine.Monetization;
using UnityStub;
using Xunit;

public class RoundsCounterAndTrophyJobs : JobTest
{
    [Fact]
    public void J11_RoundEndsIntoTheNext()
    {
        Play.Fresh();
        Play.Audio();
        roundnumber rn = GameScene.BuildRounds();
        Host.Frames(2);
        turnoffanim clip = GameScene.rounds;
        Assert.Equal(1, roundnumber.roundvalue);
        Assert.False(rn.gameObject.activeSelf);

        // Ending round 1 is expected to switch on only round 2's spawners and reset the clock to
        // 60. It also turns flushTimer on and saves 2 as HIGHROUND, and no ad shows until ShowAd
        // is called.
        GameScene.EndRound();

        Assert.Equal(2, roundnumber.roundvalue);
        Assert.True(rn.round2spawners.activeSelf);
        Assert.False(rn.round1spawners.activeSelf);
        Assert.False(rn.round3spawners.activeSelf);
        Assert.Equal(60f, Timer.timer, 1);
        Assert.True(clip.flushTimer.activeSelf);
        Assert.Equal(2, PlayerPrefs.GetInt("HIGHROUND"));
        Assert.Empty(Monetization.shown);

        clip.ShowAd();
        Assert.Equal(new[] { "RoundEnd" }, Monetization.shown);

        // With the round set to 19, nextround followed by timeron is expected to leave flushTimer
        // off.
        roundnumber.roundvalue = 19;
        clip.nextround();
        clip.timeron();
        Assert.False(clip.flushTimer.activeSelf);
    }

    [Fact]
    public void J13_EnemyCounter()
    {
        Play.Fresh();
        countme cm = Play.Body("Zone", "zonefireball", trigger: true).AddComponent<countme>();
        GameObject noshakeZone = Play.Body("NoShakeZone", "Untagged", trigger: true);
        noshakeZone.AddComponent<noshake>();
        Trophy8 t8 = Play.Add<Trophy8>("Trophy8");
        t8.questionMark = Play.Obj("QuestionMark");
        t8.Trophy = Play.Obj("Trophy", active: false);
        t8.gameObject.SetActive(false);
        GameObject doody = Play.Body("Doody", "Doody"), shot = Play.Body("Shuriken", "Shuriken");
        Host.Step();

        // Only Doody-tagged contacts count, so two doodies and one shuriken give 2. A contact
        // after countme is disabled adds nothing.
        Host.Contact(doody, cm.gameObject);
        Host.Contact(shot, cm.gameObject);
        Host.Contact(doody, cm.gameObject);
        Assert.Equal(2, countme.doodycounter);
        cm.enabled = false;
        Host.Contact(doody, cm.gameObject);
        Assert.Equal(2, countme.doodycounter);
        // Trophy8 is switched on only after the counting, and its trophy is still expected hidden.
        t8.gameObject.SetActive(true);
        Host.Step();
        Assert.False(t8.Trophy.activeSelf);

        // Two doody contacts with the noshake zone are expected to show the trophy and hide the
        // question mark, while T8 in PlayerPrefs stays 0.
        Host.Contact(doody, noshakeZone);
        Host.Contact(doody, noshakeZone);
        Host.Step();
        Assert.Equal(0, PlayerPrefs.GetInt("T8"));
        Assert.True(t8.Trophy.activeSelf);
        Assert.False(t8.questionMark.activeSelf);
    }

    [Fact]
    public void J14_LiveBossHoldsTheClock()
    {
        Play.Fresh();
        FinalBossHealth boss = Bosses.Boss(10, 100);
        boss.gameObject.AddComponent<snipsnap>();
        bosscount hold = Play.Add<bosscount>("BossCount");
        timer2000.timer = 30f;
        Timer.timer = 60f;
        // One second with the boss alive is expected to set BossCounter to 1, move timer2000 from
        // 30 to 90, and keep bosscount active. Destroying the boss returns the counter to 0 and
        // turns bosscount off.
        Host.Seconds(1f);
        Assert.Equal((1, 90f), (snipsnap.BossCounter, timer2000.timer));
        Assert.True(hold.gameObject.activeSelf);

        Object.Destroy(boss.gameObject);
        Host.Frames(2);
        Assert.Equal(0, snipsnap.BossCounter);
        Assert.False(hold.gameObject.activeSelf);
    }

    [Fact]
    public void J18_SecretShurikenTokenUnlocksT6()
    {
        Play.Fresh();
        UltrashurikenTrophy trophy = Play.Add<UltrashurikenTrophy>("UltrashurikenTrophy");
        trophy.point = Play.Obj("Point", active: false);
        trophy.Trophy = Play.Obj("Trophy", active: false);
        trophy.QuestionMark = Play.Obj("QuestionMark");
        Host.Step();
        Assert.False(trophy.Trophy.activeSelf);

        // Adding the secret counter object is enough for T6 to be stored as 3 and for the trophy
        // to show on the next step.
        Play.Add<secretcounter>("SecretShuriken");
        Host.Step();
        Assert.Equal(3, PlayerPrefs.GetInt("T6"));
        Assert.True(trophy.point.activeSelf);
        Assert.True(trophy.Trophy.activeSelf);
        Assert.False(trophy.QuestionMark.activeSelf);
    }
}
