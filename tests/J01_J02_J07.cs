/*
 * Exercises sound playback by name, enemy damage, death and scoring, the streak multiplier tiers,
 * and the fire buttons that spend ammunition. Doody and Paste build an enemy the way the spawners
 * do, and the other test classes reuse them. Each test starts from Play.Fresh, wires its objects,
 * and runs one Host.Step before driving contacts or handler calls. It then checks the static score
 * fields, clone counts and the sound log.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStub;
using Xunit;

public class EnemyAndWeaponJobs : JobTest
{
    /// <summary>An enemy as the spawners make it: DoodyHealth and doodyPASTE with their effects wired.</summary>
    internal static DoodyHealth Doody(float health, int points, int points2 = 0)
    {
        // Health and the two point values come from the caller, and frozenhealth is fixed at 1.
        // The five score pops use distinct prefab names, so a test can tell which one spawned by
        // counting clones such as Pop1(Clone).
        GameObject go = Play.Body("Doody", "Doody");
        DoodyHealth dh = go.AddComponent<DoodyHealth>();
        dh.DP = Paste(go);
        dh.health = health;
        dh.frozenhealth = 1;
        dh.Points = points;
        dh.Points2 = points2;
        dh.doodyPop = Play.Prefab("DoodyPop");
        dh.doodyCLEAN = Play.Prefab("DoodyClean");
        dh.scorepop = Play.Prefab("Pop1");
        dh.scorepop2 = Play.Prefab("Pop2");
        dh.scorepop3 = Play.Prefab("Pop3");
        dh.scorepop4 = Play.Prefab("Pop4");
        dh.scorepop5 = Play.Prefab("Pop5");
        dh.x1 = 1; dh.x2 = 2; dh.x3 = 3; dh.x4 = 4; dh.x5 = 5;
        return dh;
    }

    /// <summary>The toothpaste freeze on an enemy: renderer, body, doodyPASTE with its animator and materials.</summary>
    internal static doodyPASTE Paste(GameObject go)
    {
        go.AddComponent<MeshRenderer>().material = new Material(null) { name = "Brown" };
        go.AddComponent<Rigidbody>();
        doodyPASTE dp = go.AddComponent<doodyPASTE>();
        dp.animate = Play.Obj("DoodyAnim");
        dp.animate.AddComponent<Animator>();
        dp.Time2 = 0.5f;
        dp.ice = new Material(null) { name = "Ice" };
        // The renderer's material is set first and brown is read back from it, so brown and the
        // starting material are one instance; J4 relies on this with Assert.Same after the thaw.
        dp.brown = go.GetComponent<MeshRenderer>().material;
        return dp;
    }

    internal static dynamic FireButton<T>() where T : MonoBehaviour
    {
        // Passes the script type's own name to GameScene.FireButton. The result is dynamic, so
        // tests can read the script's fields and call TaskOnClick without a cast.
        return GameScene.FireButton<T>(typeof(T).Name);
    }

    [Fact]
    public void J1_SoundsByName()
    {
        Play.Fresh();
        AudioManager am = Play.Audio("PauseButton", "UltraShuriken");
        PauseButton pause = Play.Add<PauseButton>("Pause");
        pause.pauseMenuUI = Play.Obj("PauseMenu", active: false);
        ultrastop.M = true;
        Play.Add<stopSGX>("StopSFX");
        // Play.Audio's argument order sets sounds[0] to PauseButton and sounds[1] to
        // UltraShuriken. The asserts expect pausegame to stop the playing UltraShuriken and play
        // PauseButton. An unknown name such as NoSuchSound is expected to add nothing to
        // SoundsPlayed.
        am.sounds[1].Play();
        Host.Step();

        pause.pausegame();
        am.Play("NoSuchSound");

        Assert.True(am.sounds[0].isPlaying);
        Assert.False(am.sounds[1].isPlaying);
        Assert.Equal(new[] { "UltraShuriken", "PauseButton" }, Host.SoundsPlayed);
    }

    [Fact]
    public void J2_EnemyHitDeathScore()
    {
        Play.Fresh();
        Play.Audio("BigBurn");
        // first has health 2, so it needs two shuriken hits of damage 1. second has health 1 and
        // dies to one fireball of 5. netted is expected to survive two net contacts.
        DoodyHealth first = Doody(2, 10, 5), second = Doody(1, 10, 5), netted = Doody(1, 7);
        GameObject shot = Play.Body("Shuriken", "Shuriken");
        shot.AddComponent<BulletDamage>().damagetogive = 1;
        GameObject fire = Play.Body("Fireball", "Fireball");
        fire.AddComponent<doodydamage>().damagetogive = 5;
        GameObject net = Play.Body("Net", "NetSphere", trigger: true);
        // Starting the streak at 24 makes the first kill land on 25, where the multiplier is
        // expected to read 2.
        StreakScore.scoreValue = 24;
        Host.Step();

        Host.Contact(shot, first.gameObject);
        Host.Step();
        Assert.True(first);
        Host.Contact(shot, first.gameObject);
        Host.Step();
        Assert.False(first);
        Assert.Equal(1, Host.Count("DoodyPop(Clone)"));
        Assert.Equal(1, Host.Count("Pop1(Clone)"));
        Assert.Equal((10, 25, 2), (TextScore.scoreValue, StreakScore.scoreValue, multiscript.multiValue));

        Host.Contact(fire, second.gameObject);
        Host.Step();
        Assert.Equal((25, 26), (TextScore.scoreValue, StreakScore.scoreValue));
        Assert.Equal(1, Host.Count("Pop2(Clone)"));
        Assert.Contains("BigBurn", Host.SoundsPlayed);

        Host.Contact(net, netted.gameObject);
        Host.Contact(net, netted.gameObject);
        Host.Step();
        // Two net contacts in the same frame move score from 25 to 32 and streak by one step only,
        // so the capture is expected to count once per target.
        Assert.Equal((32, 27), (TextScore.scoreValue, StreakScore.scoreValue));
        Assert.True(netted);

        DoodyHealth gated = Doody(1, 10);
        // hitallow2 on the enemy is expected to let one UltraShuriken20 instance kill it on
        // contact.
        gated.gameObject.AddComponent<hitallow2>().damagetogive = 1;
        Host.Step();
        Host.Contact(Object.Instantiate(Play.Prefab("UltraShuriken20")), gated.gameObject);
        Host.Step();
        Assert.False(gated);
    }

    [Fact]
    public void StreakTiersRaiseTheMultiplierAndAddBonuses()
    {
        Play.Fresh();
        GameObject shot = Play.Body("Shuriken", "Shuriken");
        shot.AddComponent<BulletDamage>().damagetogive = 1;
        // Each tuple holds the starting streak, the expected multiplier and the expected score.
        // Points is 1 and Points2 to Points5 are 10, 100, 1000 and 10000. The scores show which
        // bonuses add in: a hit from 49 to 50 gives 1 + 10 = 11, and a hit from 100 to 101 gives
        // all four, 11111.
        foreach ((int streak, int multi, int points) in new[] { (49, 3, 11), (74, 4, 111), (99, 5, 1111), (100, 5, 11111) })
        {
            DoodyHealth dh = Doody(1, 1, 10);
            dh.Points3 = 100; dh.Points4 = 1000; dh.Points5 = 10000;
            Host.Step();
            StreakScore.scoreValue = streak;
            // Score is zeroed each pass so the assert sees only that kill's points.
            TextScore.scoreValue = 0;
            Host.Contact(shot, dh.gameObject);
            Host.Step();
            Assert.Equal((streak + 1, multi, points), (StreakScore.scoreValue, multiscript.multiValue, TextScore.scoreValue));
        }
    }

    [Fact]
    public void J7_FireButtonsSpendAndLock()
    {
        Play.Fresh();
        Play.Audio("UltraShuriken");
        dynamic shuriken = FireButton<shuriken100>(), ultra = FireButton<Ushiru>();
        Host.Step();
        Assert.Equal(100, shuriken100.shurikens);

        shuriken.TaskOnClick();
        Host.Step();
        Assert.Equal("99", shuriken.GetComponent<Text>().text);
        Assert.True(shuriken.otherobject.GetComponent<Animator>().GetBool("newfire"));
        // With one shuriken left, the next click spends the last one, and the button is expected
        // to turn non-interactable.
        shuriken100.shurikens = 1;
        shuriken.TaskOnClick();
        Host.Step();
        Assert.False(shuriken.mybutton.interactable);

        // Ushiru2 and noninteractiable are statics read by the ultra button. One charge enables
        // it; a click spends it to 0 and is expected to turn off both the button and its hitbox
        // raycast.
        Ushiru.Ushiru2 = 1;
        Ushiru.noninteractiable = false;
        Host.Step();
        Assert.True(ultra.mybutton.interactable);
        ultra.TaskOnClick();
        Host.Step();
        Assert.Equal((0, "0"), (Ushiru.Ushiru2, ultra.GetComponent<Text>().text));
        Assert.False(ultra.mybutton.interactable);
        Assert.False(ultra.hitbox.raycastTarget);
        Assert.Contains("UltraShuriken", Host.SoundsPlayed);
    }
}
