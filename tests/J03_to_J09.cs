/*
 * Drives weapon, freeze, shot and shop behaviour through contacts and timed steps. It covers bomb
 * blasts spreading to enemies, a boss, a chest and toothpaste; freezing and thawing enemies; the
 * toothpaste enemy; shot lifetimes and streak resets on misses; grenades and the ultra shuriken;
 * and the balloon-to-shop flow. Toothpaste and Shot are shared builders, while enemies and bosses
 * come from EnemyAndWeaponJobs and Bosses. Checks read clone counts by name, static score fields,
 * Animator flags and the sound log.
 */
using UnityEngine;
using UnityStub;
using Xunit;

public class WeaponAndShopJobs : JobTest
{
    static toothpaste Toothpaste(float health)
    {
        // The small sphere prefab is a trigger tagged smallsphere, and the mist prefab carries
        // ToothePasteSoundEffect. J5 expects exactly one clone of each of the three prefabs after
        // the kill.
        toothpaste tp = Play.Body("Toothpaste", "Toothpaste").AddComponent<toothpaste>();
        tp.health = health;
        tp.smallsphere = Play.Prefab("SmallSphere", "smallsphere", trigger: true);
        tp.toothpastemist = Play.Prefab("Mist");
        tp.toothpastemist.AddComponent<ToothePasteSoundEffect>();
        tp.toothpastegel = Play.Prefab("Gel");
        return tp;
    }

    static GameObject Shot(string tag, bool trigger = false)
    {
        // Adds a Rigidbody to the body so J6 and J8 can read the shot's velocity.
        GameObject shot = Play.Body(tag, tag, trigger);
        shot.AddComponent<Rigidbody>();
        return shot;
    }

    [Fact]
    public void J3_BombBlastChain()
    {
        Play.Fresh();
        Play.Audio("Ouch1", "fart");
        // One blast prefab serves both the slam enemy and the doodybombhit enemy, so the final
        // count of two Blast clones is one from each.
        GameObject blast = Play.Prefab("Blast", "smallsphere", trigger: true);
        bombslam4 slam = Play.Body("BombSlam", "Doody").AddComponent<bombslam4>();
        slam.sphere = blast;
        slam.doodypop = Play.Prefab("DoodyPop");
        DoodyHealth doody = EnemyAndWeaponJobs.Doody(1, 10);
        doody.gameObject.AddComponent<doodybomb>().damagetogive = 1;
        toothpaste tp = Toothpaste(1);
        tp.gameObject.AddComponent<doodybombT>().damagetogive = 1;
        FinalBossHealth boss = Bosses.Boss(10, 100);
        boss.gameObject.AddComponent<doodybombossdamage>().damagetogive = 4;
        doodybombopen chest = Play.Body("Chest", "box").AddComponent<doodybombopen>();
        chest.otherObject = Play.Obj("ChestLid");
        chest.otherObject.AddComponent<Animator>();
        chest.prizes = new[] { Play.Prefab("Prize") };
        doodybombhit hit = EnemyAndWeaponJobs.Doody(5, 10).gameObject.AddComponent<doodybombhit>();
        hit.damagetogive = 2;
        hit.sphere = blast;
        hit.explosion = Play.Prefab("Explosion");
        GameObject shockwave = Play.Body("Shockwave", "shockwave", trigger: true);
        Timer.timer = 60f;
        Host.Step();

        // A trigger tagged Sphere touching the slam enemy is expected to destroy it and leave one
        // Blast clone. That clone is then found by name and touched against every target.
        Host.Contact(Play.Body("Sphere", "Sphere", trigger: true), slam.gameObject);
        Host.Step();
        Assert.False(slam);
        GameObject spawned = GameObject.Find("Blast(Clone)");
        // The boss and chest each appear twice. The boss, at 10 health with bomb damage 4, is
        // expected to lose 4 only once (10 to 6), while the chest is expected to give two prizes.
        foreach (GameObject target in new[] { doody.gameObject, tp.gameObject, boss.gameObject, chest.gameObject, boss.gameObject, chest.gameObject })
            Host.Contact(spawned, target);
        // Two shockwave contacts on the hit enemy (health 5, damage 2) are expected to add one
        // Explosion clone and one Blast clone, not two of each.
        Host.Contact(shockwave, hit.gameObject);
        Host.Contact(shockwave, hit.gameObject);
        Host.Step();

        Assert.False(doody);
        Assert.False(tp);
        Assert.Equal(6f, boss.currentHealth);
        // Of the two loaded sounds, only Ouch1 is expected to play in this chain.
        Assert.Equal(new[] { "Ouch1" }, Host.SoundsPlayed);
        Assert.True(chest.otherObject.GetComponent<Animator>().GetBool("openme"));
        Assert.Equal(2, Host.Count("Prize(Clone)"));
        Assert.Equal((2, 1), (Host.Count("Blast(Clone)"), Host.Count("Explosion(Clone)")));
    }

    [Fact]
    public void J3_BombEnemyDiesIntoItsBlast()
    {
        Play.Fresh();
        Play.Audio("fart");
        GameObject go = Play.Body("Bomb", "Doody");
        doodyhealthbomb bomb = go.AddComponent<doodyhealthbomb>();
        bomb.DP = EnemyAndWeaponJobs.Paste(go);
        bomb.health = 1;
        bomb.Points = 50;
        bomb.spherexxx = Play.Prefab("Blast", "smallsphere", trigger: true);
        bomb.doodyPop = Play.Prefab("DoodyPop");
        bomb.scorepop = Play.Prefab("Pop1");
        bomb.x1 = 1;
        Host.Step();

        // HurtEnemy is called directly with the full health of 1, so no weapon script takes part
        // in the kill.
        bomb.HurtEnemy(1);
        Host.Step();
        Assert.False(bomb);
        Assert.Equal(1, Host.Count("Blast(Clone)"));
        Assert.Equal((50, 1), (TextScore.scoreValue, StreakScore.scoreValue));
        Assert.Equal(new[] { "fart" }, Host.SoundsPlayed);
    }

    [Fact]
    public void J4_FreezeAndThaw()
    {
        Play.Fresh();
        // Both enemies are frozen by the same paste sphere. other is then killed by one shuriken
        // of damage 1 despite its health of 5, and the DoodyClean clone marks the frozen death.
        DoodyHealth dh = EnemyAndWeaponJobs.Doody(5, 10), other = EnemyAndWeaponJobs.Doody(5, 10);
        doodyPASTE dp = dh.DP;
        MeshRenderer look = dh.GetComponent<MeshRenderer>();
        GameObject paste = Play.Body("PasteSphere", "spheremed", trigger: true);
        GameObject shot = Play.Body("Shuriken", "Shuriken");
        shot.AddComponent<BulletDamage>().damagetogive = 1;
        Host.Step();

        Host.Contact(paste, dh.gameObject);
        Host.Contact(paste, other.gameObject);
        // Waits past the 0.5 set as Time2 in Paste before checking the freeze flag, the ice
        // material and the enabled animator.
        Host.Seconds(0.6f);
        Assert.True(dp.iceme);
        Assert.Same(dp.ice, look.material);
        Assert.True(dp.animate.GetComponent<Animator>().enabled);
        Host.Contact(shot, other.gameObject);
        Host.Step();
        Assert.False(other);
        Assert.Equal(1, Host.Count("DoodyClean(Clone)"));

        // After 7.5 more seconds the freeze is expected to be over. Brown is back as the same
        // instance, drag is 5, and one shuriken no longer kills the 5-health enemy.
        Host.Seconds(7.5f);
        Assert.False(dp.iceme);
        Assert.Same(dp.brown, look.material);
        Assert.Equal(5f, dh.GetComponent<Rigidbody>().drag);
        Host.Contact(shot, dh.gameObject);
        Host.Step();
        Assert.True(dh);
    }

    /// <summary>Each freeze script, frozen again soon after a thaw, stays frozen for its own full time.</summary>
    [Fact]
    public void J4_RefreezeLastsItsOwnTime()
    {
        Refreeze<doodyPASTE>();
        Refreeze<doodypastetrick>();
        Refreeze<diamondpaste>();
        Refreeze<pillpaste>();
        Refreeze<pillpaste2>();
    }

    static void Refreeze<T>() where T : MonoBehaviour
    {
        // Each call starts a fresh scene, so each of the five scripts is tested on its own.
        Play.Fresh();
        GameObject go = Play.Body("Frozen", "Doody");
        MeshRenderer look = go.AddComponent<MeshRenderer>();
        go.AddComponent<Rigidbody>();
        T paste = go.AddComponent<T>();
        // One object serves as both animate and other, and it carries a renderer and an animator
        // for whichever of the two a script reads.
        GameObject part = Play.Obj("Part");
        part.AddComponent<MeshRenderer>();
        part.AddComponent<Animator>();
        Material ice = new Material(null) { name = "Ice" };
        // Fields are set by reflection with a null-conditional call because the scripts do not all
        // declare the same fields; a field that a script lacks is skipped.
        foreach (var (field, value) in new (string, object)[] { ("Time2", 0.5f), ("ice", ice), ("brown", new Material(null)), ("brown2", new Material(null)), ("animate", part), ("other", part) })
            typeof(T).GetField(field)?.SetValue(paste, value);
        GameObject sphere = Play.Body("PasteSphere", "spheremed", trigger: true);
        Host.Step();

        // Each round expects ice at 3 seconds and a thawed look by 8. The second contact comes
        // right after the first thaw, so the 3-second check in round two fails if the new freeze
        // ends early.
        for (int freeze = 0; freeze < 2; freeze++)
        {
            Host.Contact(sphere, go);
            Host.Seconds(3f);
            Assert.Same(ice, look.material);
            Host.Seconds(5f);
            Assert.NotSame(ice, look.material);
        }
    }

    [Fact]
    public void J5_ToothpasteEnemy()
    {
        Play.Fresh();
        Play.Audio("ToothPasteExplosion", "ToothPasteExplosion2");
        // With health 2 and pillAllow damage 1, the first shuriken leaves the enemy alive and the
        // second kills it. The checks wait 0.2 seconds after that kill.
        toothpaste tp = Toothpaste(2);
        tp.gameObject.AddComponent<pillAllow>().damagetogive = 1;
        GameObject shot = Play.Body("Shuriken", "Shuriken");
        Host.Step();

        Host.Contact(shot, tp.gameObject);
        Host.Step();
        Assert.True(tp);
        Host.Contact(shot, tp.gameObject);
        Host.Seconds(0.2f);
        Assert.False(tp);
        Assert.Equal(1, StreakScore.scoreValue);
        Assert.Equal((1, 1, 1), (Host.Count("SmallSphere(Clone)"), Host.Count("Mist(Clone)"), Host.Count("Gel(Clone)")));
        Assert.Equal(new[] { "ToothPasteExplosion", "ToothPasteExplosion2" }, Host.SoundsPlayed);
    }

    [Fact]
    public void J6_ShotsFlyAndMissesResetTheStreak()
    {
        Play.Fresh();
        GameObject shot = Shot("Shuriken");
        // After one step, speed 12 on z is expected to show as the body's velocity.
        shot.AddComponent<Bulletctrl>().speed = new Vector3(0f, 0f, 12f);
        shot.AddComponent<bulletDestroyerNEW>();
        shot.AddComponent<bulletDelayNew>();
        GameObject stray = Shot("Shuriken", trigger: true);
        stray.AddComponent<BulletDestroyDelay>();
        DecalDestroyer decal = Play.Add<DecalDestroyer>("Decal");
        decal.lifeTime = 1f;
        StreakScore.scoreValue = 30;
        multiscript.multiValue = 2;
        Host.Step();
        Assert.Equal(12f, shot.GetComponent<Rigidbody>().velocity.z);

        // Hitting an enemy leaves the streak and multiplier alone. A hit on a body tagged Finish
        // resets them to 0 and 1 at once, with no step in between.
        Host.Contact(shot, Play.Body("Doody", "Doody"));
        Host.Step();
        Assert.Equal((30, 2), (StreakScore.scoreValue, multiscript.multiValue));
        Host.Contact(shot, Play.Body("Floor", "Finish"));
        Assert.Equal((0, 1), (StreakScore.scoreValue, multiscript.multiValue));
        // After 0.9 seconds the solid shot is expected gone, while the trigger stray and the decal
        // with a lifeTime of 1 remain.
        Host.Seconds(0.9f);
        Assert.False(shot);
        Assert.True(stray);
        Assert.True(decal);

        StreakScore.scoreValue = 30;
        multiscript.multiValue = 2;
        // A trigger shot touching a Zone-tagged body is expected to reset the streak and
        // multiplier and vanish within 0.2 seconds. By then more than 1 second has passed, so the
        // decal is gone too.
        Host.Contact(stray, Play.Body("Zone", "Zone"));
        Host.Seconds(0.2f);
        Assert.Equal((0, 1), (StreakScore.scoreValue, multiscript.multiValue));
        Assert.False(stray);
        Assert.False(decal);

        GameObject fireball = Shot("Fireball");
        fireball.AddComponent<fireballnohit>();
        // A fireball carrying fireballnohit is expected to be removed by an UltraShuriken20
        // contact.
        Host.Contact(Object.Instantiate(Play.Prefab("UltraShuriken20")), fireball);
        Host.Step();
        Assert.False(fireball);
    }

    [Fact]
    public void J8_ThrownAndUltraWeapons()
    {
        Play.Fresh();
        Play.Audio("NetError", "UltraShuriken");
        grenadethrower thrower = Play.Add<grenadethrower>("Thrower");
        thrower.grenadePrefab = Play.Prefab("Grenade");
        thrower.grenadePrefab.AddComponent<Rigidbody>();
        Grenade g = thrower.grenadePrefab.AddComponent<Grenade>();
        g.delay = 1f;
        g.Sphere = Play.Prefab("GrenadeSphere", "Sphere");
        GameObject crate = Shot("Crate");
        crate.transform.position = new Vector3(2f, 0f, 0f);
        UltraShuriken2shooter shooter = Play.Add<UltraShuriken2shooter>("UltraThrower");
        shooter.UltraShuriken2prefab = Play.Prefab("UltraShuriken2");
        shooter.UltraShuriken2prefab.AddComponent<Rigidbody>();
        ultrashurikenmovement move = shooter.UltraShuriken2prefab.AddComponent<ultrashurikenmovement>();
        move.speed = new Vector3(0f, 0f, 5f);
        move.time = 0.5f;
        ultrabossDMG dmg = shooter.UltraShuriken2prefab.AddComponent<ultrabossDMG>();
        dmg.damagetogive = 3;
        dmg.BulletHitEffect = Play.Prefab("HitEffect");
        shooter.UltraShuriken2prefab.AddComponent<ultrastop>();
        Play.Add<stopSGX>("StopSFX");
        FinalBossHealth boss = Bosses.Boss(10, 100);
        Timer.timer = 60f;
        Host.Step();

        // Both keys are pressed before a single step. After it, one Grenade clone and one
        // UltraShuriken2 clone are expected to exist.
        Host.Press(KeyCode.LeftShift);
        Host.Press(KeyCode.Z);
        Host.Step();
        GameObject grenade = GameObject.Find("Grenade(Clone)"), ultra = GameObject.Find("UltraShuriken2(Clone)");
        // The grenade leaves at 40 on z. It is expected to go off after its 1-second delay,
        // leaving one GrenadeSphere and pushing the crate at x = 2 along +x.
        Assert.Equal(40f, grenade.GetComponent<Rigidbody>().velocity.z);
        Host.Seconds(1.1f);
        Assert.False(grenade);
        Assert.Equal(1, Host.Count("GrenadeSphere(Clone)"));
        Assert.True(crate.GetComponent<Rigidbody>().velocity.x > 0f);
        Assert.Equal(RigidbodyConstraints.FreezeAll, ultra.GetComponent<Rigidbody>().constraints);

        // Ultra damage 3 takes the 10-health boss to 7 on contact, with no step needed.
        Host.Contact(ultra, boss.gameObject);
        Assert.Equal(7f, boss.currentHealth);
        // UltraShuriken is played by hand so the stopper contact has a sound to stop. It is
        // sounds[1] because it is the second name passed to Play.Audio.
        Object.FindObjectOfType<AudioManager>().Play("UltraShuriken");
        Host.Contact(ultra, Play.Body("Stopper", "UltraStopper", trigger: true));
        Host.Seconds(0.3f);
        Assert.False(ultra);
        Assert.False(Object.FindObjectOfType<AudioManager>().sounds[1].isPlaying);
        Assert.Contains("NetError", Host.SoundsPlayed);
    }

    [Fact]
    public void J9_ShopOpensAndSells()
    {
        Play.Fresh();
        Play.Audio("Balloonpop", "StoreEnter", "Buy");
        countme cm = Play.Body("Zone", "zonefireball", trigger: true).AddComponent<countme>();
        foreach (string name in new[] { "CameraHUD", "GameObject10", "GameObject20", "PauseButton" })
            Play.Obj(name).AddComponent<Animator>();
        GameObject sign = Play.Body("Sign", "sign");
        sign.AddComponent<Animator>();
        TurnThrusterOn balloon = Play.Body("Balloon", "Untagged").AddComponent<TurnThrusterOn>();
        balloon.Sign = sign;
        balloon.thrusterEffects = Play.Obj("Thrusters", active: false);
        balloon.explosion = Play.Prefab("Pop");
        // The holder is named like a clone, and popping the balloon is expected to destroy it.
        GameObject holder = Play.Obj("BalloonHolder(Clone)");
        triggerpanel panel = Play.Body("StoreTrigger", "Untagged", trigger: true).AddComponent<triggerpanel>();
        panel.storeCavnvas = Play.Obj("Store", active: false);
        panel.blockerpanel = Play.Obj("Blocker", active: false);
        buyweapon shop = Shops.Button<buyweapon>(100, 200, 100);
        Host.Step();
        Assert.False(cm.enabled);

        Host.Contact(Play.Body("Shuriken", "Shuriken"), balloon.gameObject);
        Host.Step();
        Assert.False(balloon);
        Assert.False(holder);
        Assert.True(sign.GetComponent<Animator>().GetBool("takeoff"));
        Assert.True(balloon.thrusterEffects.activeSelf);
        // The rising sign touching the store trigger is expected to open the store canvas at once.
        // StoreEnter follows Balloonpop in the sound log within 1.1 seconds.
        Host.Contact(sign, panel.gameObject);
        Assert.True(panel.storeCavnvas.activeSelf);
        Host.Seconds(1.1f);
        Assert.Equal(new[] { "Balloonpop", "StoreEnter" }, Host.SoundsPlayed);

        // At a score of 250 the button is expected to be interactable. One purchase takes 200 (250
        // to 50), sets shurikens to 25 and shows the next cost as 300. The button then turns off
        // because 50 is below 300.
        TextScore.scoreValue = 250;
        Host.Step();
        Assert.True(shop.thisbutton.interactable);
        shop.buy();
        Host.Step();
        Assert.Equal((50, 25, "300"), (TextScore.scoreValue, shuriken100.shurikens, shop.cost.text));
        Assert.False(shop.thisbutton.interactable);
    }
}
