// The start: Unity's part for one short round of the game. When the scene loads, GameScene builds
// its objects with the game's own scripts wired as the scene file would; then the host steps
// frames, delivers hits, presses the fire and buy buttons, plays the round-end clip's events and
// prints what the game computed.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStub;

/// <summary>
/// Static fields hold the scripts Main drives; only Build and its helpers fill them, so they stay
/// null until the Game scene's load has run Build.
/// </summary>
public static class GameScene
{
    public static AudioManager audio;
    public static DoodyHealth[] enemies;
    public static plungerplum plungers;
    public static shuriken100 shurikens;
    public static buyweapon shop;
    public static turnoffanim rounds;

    /// <summary>
    /// Every object made here joins the scene at once: the GameObject constructor registers it with
    /// the engine and new objects start active, so GameObject.Find and the frame loop see it.
    /// </summary>
    static GameObject Obj(string name, string tag = "Untagged")
    {
        return new GameObject(name) { tag = tag };
    }

    /// <summary>
    /// Host.Prefab marks the object as outside the scene, so Find skips it and its scripts never
    /// wake or update; Instantiate copies every component but the Transform, so copies carry this
    /// Collider too.
    /// </summary>
    static GameObject Prefab(string name)
    {
        GameObject go = Host.Prefab(name);
        go.AddComponent<Collider>();
        return go;
    }

    static Animator Anim(string name)
    {
        return Obj(name).AddComponent<Animator>();
    }

    /// <summary>
    /// Subscribed in Main to SceneManager.sceneLoaded, whose signature it takes. Components added
    /// here stay Fresh until the engine next flushes, which wakes them together, so every field set
    /// below is already wired when Awake and OnEnable run.
    /// </summary>
    public static void Build(Scene scene, LoadSceneMode mode)
    {
        // AudioManager finds a source by clip name, so only these six names can sound; playing any
        // other name does nothing.
        audio = Sounds("Buy", "PlungerThrow", "BigBurn", "RoundWhoosh", "RoundOn", "RoundLeave");

        Obj("Score").AddComponent<Text>();
        GameObject.Find("Score").AddComponent<TextScore>().score2 = Obj("Score2").AddComponent<Text>();
        GameObject streak = Obj("Streak");
        streak.AddComponent<Text>();
        StreakScore ss = streak.AddComponent<StreakScore>();
        ss.secretlocation = streak.transform;
        ss.secrettriggeritem2 = Prefab("SecretItem100");
        ss.secrettriggeritem3 = Prefab("SecretItem200");
        GameObject multi = Obj("Multiplier");
        multi.AddComponent<Text>();
        multi.AddComponent<multiscript>();

        BuildRounds();
        BuildEnemies();
        BuildButtons();
    }

    /// <summary>The AudioManager with one AudioSource for each sound name.</summary>
    public static AudioManager Sounds(params string[] names)
    {
        AudioManager am = Obj("AudioManager").AddComponent<AudioManager>();
        am.sounds = new AudioSource[names.Length];
        for (int i = 0; i < names.Length; i++)
        {
            am.sounds[i] = Obj(names[i]).AddComponent<AudioSource>();
            am.sounds[i].clip = new AudioClip(names[i]);
        }
        return am;
    }

    /// <summary>A flush clock (Timer or timer2000) with its toilet, shaker, paws and snap animators and loading bar.</summary>
    public static T Clock<T>() where T : MonoBehaviour
    {
        GameObject go = Obj(typeof(T).Name);
        go.AddComponent<Text>();
        dynamic clock = go.AddComponent<T>();
        foreach (string name in new[] { "otherObject", "otherObject2", "pause", "snap1", "snap2", "snap3" })
            typeof(T).GetField(name).SetValue(clock, Anim(name).gameObject);
        clock.flushTimer = go;
        clock.flushTimerColor = Obj("FlushTimerColor");
        clock.LoadingBar = Obj("LoadingBar").AddComponent<Image>().transform;
        return (T)clock;
    }

    /// <summary>
    /// The round label with its twenty spawner groups, the zone that counts enemies, the flush
    /// clock (hidden until the round's intro shows it) and the round clip's handlers.
    /// </summary>
    public static roundnumber BuildRounds()
    {
        Obj("StartRound").AddComponent<startround>();
        GameObject zone = Obj("Zone", "zonefireball");
        // A trigger collider makes Host.Contact send OnTriggerEnter to both sides, the message on
        // which countme counts Doody entries while enabled.
        zone.AddComponent<Collider>().isTrigger = true;
        zone.AddComponent<countme>();

        GameObject label = Obj("Round");
        label.AddComponent<Text>();
        roundnumber rn = label.AddComponent<roundnumber>();
        rn.round2 = Obj("RoundText").AddComponent<Text>();
        rn.highround = Obj("HighRound").AddComponent<Text>();
        rn.newstar = Obj("NewStar");
        rn.newstar.SetActive(false);
        // Fills round1spawners through round20spawners by name, e.g. i = 7 sets field
        // round7spawners to the object Round7Spawners; roundnumber must declare all twenty as
        // public fields, or SetValue throws on GetField's null.
        for (int i = 1; i <= 20; i++)
            typeof(roundnumber).GetField("round" + i + "spawners").SetValue(rn, Obj("Round" + i + "Spawners"));

        GameObject clip = Obj("RoundClip");
        clip.AddComponent<SpriteRenderer>();
        clip.AddComponent<Animator>();
        rounds = clip.AddComponent<turnoffanim>();
        Timer clock = Clock<Timer>();
        clock.negpop = Prefab("NegPop");
        clock.pospop = Prefab("PosPop");
        clock.clearBonus = Prefab("ClearBonus");
        rounds.flushTimer = clock.gameObject;
        rounds.flushTimercolor = clock.flushTimerColor;
        // Hidden before the first frame, the clock's scripts stay unawakened: the engine runs
        // their Awake, OnEnable and Start only once the object is activated.
        clock.gameObject.SetActive(false);
        clock.flushTimerColor.SetActive(false);
        rounds.WallBlocker = Obj("WallBlocker");
        rounds.round1 = label;
        rounds.on2 = Anim("RoundIn");
        return rn;
    }

    /// <summary>The round-end clip's events, then the next round's intro, as the animations fire them.</summary>
    public static void EndRound()
    {
        rounds.soundFX4();
        rounds.ShowAd();
        rounds.nextround();
        Intro();
    }

    /// <summary>The round intro clip's events: the round label, the clock set to 60, the enemy count restarted.</summary>
    public static void Intro()
    {
        rounds.soundFX();
        rounds.round1on();
        rounds.realround();
        rounds.timeron();
        rounds.timeroncolor();
        rounds.soundFX2();
        // This one step lets any object the calls above turned on run Start and its first Update,
        // with every other live script, before round1off.
        Host.Step();
        rounds.round1off();
    }

    static void BuildEnemies()
    {
        enemies = new DoodyHealth[3];
        for (int i = 0; i < enemies.Length; i++)
        {
            GameObject go = Obj("Doody" + i, "Doody");
            go.AddComponent<Collider>();
            go.AddComponent<Rigidbody>();
            go.AddComponent<MeshRenderer>();
            doodyPASTE paste = go.AddComponent<doodyPASTE>();
            paste.animate = Anim("DoodyAnim" + i).gameObject;
            DoodyHealth dh = go.AddComponent<DoodyHealth>();
            dh.DP = paste;
            // Main hits each enemy with two contacts from a shuriken whose damagetogive is 1,
            // against this health of 2.
            dh.health = 2;
            dh.Points = 100;
            dh.doodyPop = Prefab("DoodyPop");
            dh.scorepop = Prefab("ScorePop");
            dh.x1 = 1; dh.x2 = 2; dh.x3 = 3; dh.x4 = 4; dh.x5 = 5;
            enemies[i] = dh;
        }
    }

    static void BuildButtons()
    {
        plungers = FireButton<plungerplum>("Plungers");
        shurikens = FireButton<shuriken100>("Shurikens");

        GameObject shopButton = Obj("BuyShurikens");
        shopButton.AddComponent<Shadow>();
        shop = shopButton.AddComponent<buyweapon>();
        shop.thisbutton = shopButton.AddComponent<Button>();
        shop.thisimage = shopButton.AddComponent<Image>();
        shop.textholder = Obj("Price");
        shop.textholder.AddComponent<TMPro.TextMeshProUGUI>();
        shop.scoreLow = 100;
        shop.scoreHigh = 200;
        shop.priceIncrease = 100;
    }

    /// <summary>A fire button as the HUD holds it: label with the script, button, image, hitbox and the weapon's animator.</summary>
    public static T FireButton<T>(string name) where T : MonoBehaviour
    {
        GameObject label = Obj(name);
        label.AddComponent<Text>();
        dynamic script = label.AddComponent<T>();
        GameObject button = Obj(name + "Button");
        button.AddComponent<Shadow>();
        script.button = button;
        script.mybutton = button.AddComponent<Button>();
        script.myimage = button.AddComponent<Image>();
        script.hitbox = Obj(name + "Hitbox").AddComponent<Text>();
        script.otherobject = Anim(name + "Weapon").gameObject;
        return (T)script;
    }
}

public static class Program
{
    public static void Main()
    {
        // The run starts in a scene named Menu, and Build is subscribed before LoadScene, because
        // the Game scene's objects exist only once that handler has run.
        Host.Reset("Menu");
        SceneManager.sceneLoaded += GameScene.Build;
        SceneManager.LoadScene("Game");
        // The pending load is carried out at the start of a step; the remaining steps give the new
        // scripts Start and their first Updates before the intro events.
        Host.Frames(5);
        GameScene.Intro();
        Console.WriteLine("Scene " + SceneManager.GetActiveScene().name + ", round " + roundnumber.roundvalue
            + ", clock " + Timer.timer.ToString("0.0"));

        GameObject shuriken = new GameObject("Shuriken") { tag = "Shuriken" };
        shuriken.AddComponent<Collider>();
        shuriken.AddComponent<BulletDamage>().damagetogive = 1;
        foreach (DoodyHealth enemy in GameScene.enemies)
        {
            // Each click takes one from the static count that shuriken100.Start set to 100, so the
            // three clicks bring it to 97.
            GameScene.shurikens.TaskOnClick();
            // Neither collider is made a trigger, so Contact sends OnCollisionEnter to both
            // objects' scripts; it first flushes any scripts still waiting for Awake.
            Host.Contact(shuriken, enemy.gameObject);
            Host.Step();
            Host.Contact(shuriken, enemy.gameObject);
            Host.Step();
        }
        GameScene.plungers.TaskOnClick();
        Host.Step();
        Console.WriteLine("After three kills: score " + TextScore.scoreValue + ", streak " + StreakScore.scoreValue
            + ", multiplier x" + multiscript.multiValue);
        Console.WriteLine("Ammo: shurikens " + shuriken100.shurikens + ", plungers " + plungerplum.plungers);

        GameScene.shop.buy();
        Host.Step();
        Console.WriteLine("Bought shurikens: score " + TextScore.scoreValue + ", shurikens " + shuriken100.shurikens
            + ", next price " + GameScene.shop.cost.text);

        GameScene.EndRound();
        Console.WriteLine("Round " + roundnumber.roundvalue + " begins, clock " + Timer.timer.ToString("0.0")
            + ", best round " + PlayerPrefs.GetInt("HIGHROUND"));
        // Every AudioSource play appends its clip name, so a repeated sound is listed once per
        // play.
        Console.WriteLine("Sounds played: " + string.Join(", ", Host.SoundsPlayed));
    }
}
