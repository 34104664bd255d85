/*
 * Checks the round clock and the score displays. Clock builds a Timer through GameScene with a
 * per-enemy penalty, a clear bonus and three pop prefabs. Tests set the static Timer.timer and
 * score fields directly, then step the host. The checks cover whether zero ends the round with a
 * flush or a shake, and what is charged or paid.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStub;
using Xunit;

public class TimerAndScoreJobs : JobTest
{
    static Timer Clock(int penalty, int bonus)
    {
        Timer t = GameScene.Clock<Timer>();
        // Points acts as the per-enemy charge and Points2 as the clear bonus, as the checks show:
        // two enemies take 100 to 90, and a clear round takes 95 to 145.
        t.Points = penalty;
        t.Points2 = bonus;
        t.negpop = Play.Prefab("NegPop");
        t.pospop = Play.Prefab("PosPop");
        t.clearBonus = Play.Prefab("ClearBonus");
        return t;
    }

    [Fact]
    public void J10_TimerFlushOrShake()
    {
        Play.Fresh();
        Timer clock = Clock(5, 50);
        Animator toilet = clock.otherObject2.GetComponent<Animator>(), shaker = clock.otherObject.GetComponent<Animator>();
        toiletspin spin = Play.Add<toiletspin>("ToiletSpin");
        spin.gameObject.AddComponent<Animator>();
        godown sink = Play.Body("Sinker", "Untagged").AddComponent<godown>();
        sink.gameObject.AddComponent<Rigidbody>();
        GameObject a = Play.Body("Doody", "Doody"), b = Play.Body("Doody", "Doody");
        roundnumber.roundvalue = 3;
        TextScore.scoreValue = 100;
        Timer.timer = 5f;
        Host.Seconds(2f);
        Assert.Equal("3", clock.GetComponent<Text>().text);
        Assert.True(spin.GetComponent<Animator>().GetBool("spank"));
        Assert.False(toilet.GetBool("tflush"));

        // One step from 0.01 reaches zero with two enemies and no boss. The toilet is expected to
        // flush, 5 is charged per enemy (100 to 90, two NegPop clones), and flushTimer turns off.
        Timer.timer = 0.01f;
        Host.Step();
        Assert.True(toilet.GetBool("tflush"));
        Assert.False(shaker.GetBool("tshake"));
        Assert.Equal(90, TextScore.scoreValue);
        Assert.Equal(2, Host.Count("NegPop(Clone)"));
        Assert.False(clock.flushTimer.activeSelf);
        Host.Step();
        Assert.False(sink.GetComponent<Collider>().enabled);
        // After 1.3 more seconds the enemies and the sinking godown body are gone, the score is
        // unchanged and no clear bonus has been paid.
        Host.Seconds(1.3f);
        Assert.False(a);
        Assert.False(b);
        Assert.False(sink);
        Assert.Equal(90, TextScore.scoreValue);
        Assert.Equal(0, Host.Count("ClearBonus(Clone)"));
    }

    [Fact]
    public void ClockRulesAtZero()
    {
        Play.Fresh();
        Clock(5, 50);
        // Eleven enemies at zero are expected to give a shake rather than a flush, with nothing
        // charged.
        for (int i = 0; i < 11; i++) Play.Body("Doody", "Doody");
        Timer.timer = 0f;
        TextScore.scoreValue = 100;
        Host.Step();
        Assert.True(Timer.shake);
        Assert.Equal(100, TextScore.scoreValue);

        // A clock whose object stays on after zero: each round's end is charged once.
        Play.Session();
        // flushTimer is replaced with a plain object so the clock stays active after zero. One
        // enemy is charged once (100 to 95). A second zero with no enemies then pays the 50 bonus
        // once across three frames.
        Clock(5, 50).flushTimer = Play.Obj("FlushTimer");
        Play.Body("Doody", "Doody");
        TextScore.scoreValue = 100;
        Timer.timer = 0f;
        Host.Seconds(1.5f);
        Assert.Equal(95, TextScore.scoreValue);
        Timer.timer = 60f;
        Host.Step();
        Timer.timer = 0f;
        Host.Frames(3);
        Assert.Equal(145, TextScore.scoreValue);
        Assert.Equal((1, 1, 1), (Host.Count("NegPop(Clone)"), Host.Count("PosPop(Clone)"), Host.Count("ClearBonus(Clone)")));
        Assert.False(Timer.shake);

        foreach (string boss in new[] { "Boss", "BossFinal" })
        {
            Play.Session();
            Timer clock = Clock(5, 50);
            Play.Body(boss, boss);
            Timer.timer = 0f;
            Host.Step();
            Assert.True(Timer.shake);
            Assert.True(clock.otherObject.GetComponent<Animator>().GetBool("tshake"));
            Assert.True(clock.snap1.GetComponent<Animator>().GetBool("moveout"));
            Assert.False(clock.otherObject2.GetComponent<Animator>().GetBool("tflush"));
        }

        Play.Session();
        // timer2000 keeps its own statics. With a BossFinal present at zero it is expected to
        // shake without flushing.
        GameScene.Clock<timer2000>();
        Play.Body("BossFinal", "BossFinal");
        Host.Step();
        timer2000.timer = 0f;
        Host.Step();
        Assert.Equal((true, false), (timer2000.shake, timer2000.flush));
    }

    [Fact]
    public void J12_ScoreStreakAndMultiplierDisplay()
    {
        Play.Fresh();
        Play.Audio("StreakPoppy");
        // Each display is a Label with its score script added, so the Text the script writes is
        // the one read back.
        TextScore score = Play.Label("Score").gameObject.AddComponent<TextScore>();
        score.score2 = Play.Label("Score2");
        StreakScore streak = Play.Label("Streak").gameObject.AddComponent<StreakScore>();
        streak.secretlocation = streak.transform;
        streak.secrettriggeritem2 = Play.Prefab("Secret100");
        streak.secrettriggeritem3 = Play.Prefab("Secret200");
        Play.Label("Multi").gameObject.AddComponent<multiscript>();
        multiplierEFFECT effect = Play.Add<multiplierEFFECT>("MultiEffect");
        effect.target = effect.transform;
        effect.ObjectWithAnimator = Play.Obj("MultiAnim");
        effect.ObjectWithAnimator.AddComponent<Animator>();
        effect.x25 = Play.Prefab("X25");
        effect.x50 = Play.Prefab("X50");
        effect.x75 = Play.Prefab("X75");
        effect.x100 = Play.Prefab("X100");
        effect.x100.AddComponent<streakSpecial>();
        TextScore.scoreValue = 1234;
        // A streak of 100 and a multiplier of 5 after one step give one Secret100 clone. Raising
        // the streak to 200 adds one Secret200, and by then each multiplier effect has spawned
        // once.
        StreakScore.scoreValue = 100;
        multiscript.multiValue = 5;
        Host.Step();

        Assert.Equal("1234", score.GetComponent<Text>().text);
        Assert.Equal("1234", score.score2.text);
        Assert.Equal("100", streak.GetComponent<Text>().text);
        Assert.Equal("5", GameObject.Find("Multi").GetComponent<Text>().text);
        Assert.Equal((1, 0), (Host.Count("Secret100(Clone)"), Host.Count("Secret200(Clone)")));
        StreakScore.scoreValue = 200;
        Host.Seconds(0.6f);
        Assert.Equal((1, 1), (Host.Count("Secret100(Clone)"), Host.Count("Secret200(Clone)")));
        Assert.Equal((1, 1, 1, 1), (Host.Count("X25(Clone)"), Host.Count("X50(Clone)"), Host.Count("X75(Clone)"), Host.Count("X100(Clone)")));
        Assert.Equal(new[] { "StreakPoppy" }, Host.SoundsPlayed);

        // A negative score is expected to be reset to 0 in the static, while the label still shows
        // -20 after that step.
        TextScore.scoreValue = -20;
        Host.Step();
        Assert.Equal((0, "-20"), (TextScore.scoreValue, score.GetComponent<Text>().text));
    }
}
