/*
 * Drives the menu, game-over, pause, restart, reset and leaderboard scripts through hand-built
 * scenes. Each test starts from Play.Fresh, wires components through public fields, then advances
 * Host steps or simulated seconds. The checks cover UI state, PlayerPrefs, game statics and the
 * ordered list of sounds played. JobTest's Dispose fails any test that logs a script error.
 */
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStub;
using Xunit;

public class MenuAndProgressJobs : JobTest
{
    /// <summary>
    /// Gives the menu scripts a Button, an Image and a Shadow; the Shadow is what press and release
    /// toggle in the asserts.
    /// </summary>
    static GameObject Widget(string name)
    {
        GameObject go = Play.Obj(name);
        go.AddComponent<Button>();
        go.AddComponent<Image>();
        go.AddComponent<Shadow>();
        return go;
    }

    [Fact]
    public void J19_TrophyRoomButtons()
    {
        Play.Fresh();
        // Only the named clips are registered, and Host.SoundsPlayed records every play in order,
        // so the final list checks both which calls make a sound and their order.
        Play.Audio("TrophySelect", "TrophySelectNormal", "TrophyButtonEnter");
        shadowPRESS plain = Play.Add<shadowPRESS>("Plain");
        plain.button = Widget("PlainButton");
        shadowPRESS1 first = Play.Add<shadowPRESS1>("First");
        first.button = Widget("FirstButton");
        turnoffpoint point = Play.Add<turnoffpoint>("Point");
        Play.Add<trophyFX>("TrophyFX");
        Host.Step();

        // A press hides the shadow and a release shows it again.
        plain.Press();
        Assert.False(plain.button.GetComponent<Shadow>().enabled);
        plain.Release();
        Assert.True(plain.button.GetComponent<Shadow>().enabled);
        first.Press();
        first.Release();
        first.Press();
        // The first click must hide the point within 0.1 s. The 1.5 s wait after the second click
        // lets any delayed sound play before the list is compared.
        point.TaskOnClick();
        Host.Seconds(0.1f);
        Assert.False(point.gameObject.activeSelf);
        point.TaskOnClick();
        Host.Seconds(1.5f);
        Assert.Equal(new[] { "TrophySelectNormal", "TrophySelect", "TrophySelectNormal", "TrophySelect", "TrophyButtonEnter" }, Host.SoundsPlayed);
    }

    [Fact]
    public void J20_GameOver()
    {
        Play.Fresh();
        Play.Audio("ApplauseGameOver");
        // The new-star, point and trophy objects start hidden, so the asserts can see which ones
        // the game-over pass turns on.
        trophymanager1 manager = Play.Add<trophymanager1>("TrophyManager");
        manager.highscore = Play.Label("HighScore");
        manager.newstar = Play.Obj("NewStar", active: false);
        manager.point = Play.Obj("Point", active: false);
        manager.questionMark2 = Play.Obj("QuestionMark2");
        manager.Trophy2 = Play.Obj("Trophy2", active: false);
        GameObject gameOver = Play.Obj("GameOver", active: false);
        newscore final = gameOver.AddComponent<newscore>();
        final.honk = manager.gameObject;
        gameOver.AddComponent<nobendSFX>();
        SetActive panels = Play.Add<SetActive>("Panels");
        panels.restartbutton = Play.Obj("Restart");
        panels.button1 = Widget("Button1");
        panels.button2 = Widget("Button2");
        panels.GameOver = gameOver;
        panels.ScoreBoard = Play.Obj("ScoreBoard", active: false);
        // With fresh prefs there is no earlier best, so 45000 must become HIGHSCORE.
        TextScore.scoreValue = 45000;
        Host.Step();

        // The test expects that activating the panel starts the end-of-game flow.
        gameOver.SetActive(true);
        Host.Step();
        Host.Step();
        Assert.Equal(45000, PlayerPrefs.GetInt("HIGHSCORE"));
        Assert.Equal("45000", manager.highscore.text);
        Assert.True(manager.newstar.activeSelf);
        Assert.True(manager.Trophy2.activeSelf);
        // This score is one below the stored best. Endgame must leave HIGHSCORE at 45000 and keep
        // the new-star hidden, which is why the new-star is switched off first.
        TextScore.scoreValue = 45000 - 1;
        manager.newstar.SetActive(false);
        manager.Endgame();
        Assert.Equal(45000, PlayerPrefs.GetInt("HIGHSCORE"));
        Assert.False(manager.newstar.activeSelf);

        // The game-over panel gives way to the scoreboard, and button2 stays locked until about
        // 2.6 s have passed.
        panels.seton();
        Assert.False(gameOver.activeSelf);
        Assert.True(panels.ScoreBoard.activeSelf);
        Assert.False(panels.button2.GetComponent<Button>().interactable);
        Host.Seconds(2.6f);
        Assert.True(panels.button2.GetComponent<Button>().interactable);
        Assert.Contains("ApplauseGameOver", Host.SoundsPlayed);
    }

    [Fact]
    public void J21_PauseResumeAndSlowMotion()
    {
        Play.Fresh();
        Play.Audio("PauseButton", "ResumeButton", "ApplauseGameOver");
        PauseButton pause = Play.Add<PauseButton>("Pause");
        pause.pauseMenuUI = Play.Obj("PauseMenu", active: false);
        timeController slow = Play.Add<timeController>("TimeController");
        // The asserts fit a rise of 1/slowdownLength per second: 0.5 + 0.5 × 0.5 = 0.75 after 0.5
        // s, then capped at 1 rather than reaching 1.25.
        slow.slowdownFactor = 0.5f;
        slow.slowdownLength = 2f;
        slow.pitch = 0.6f;
        slow.audioMixer = new AudioMixer();
        Play.Add<nobendSFX>("Applause");
        Host.Step();

        // At timeScale 0, two seconds of frames must not play the applause; it is heard only after
        // resuming.
        pause.pausegame();
        Host.Seconds(2f);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(pause.pauseMenuUI.activeSelf);
        Assert.DoesNotContain("ApplauseGameOver", Host.SoundsPlayed);
        Play.Add<resumeGame>("Resume").ResumePlaying();
        Assert.Equal(1f, Time.timeScale);
        Host.Seconds(1f);
        Assert.Contains("ApplauseGameOver", Host.SoundsPlayed);
        // Two calls show and then hide the menu. The second call plays ResumeButton, while
        // ResumePlaying adds no sound.
        pause.pausegame();
        pause.pausegame();
        Assert.False(pause.pauseMenuUI.activeSelf);
        Assert.Equal(new[] { "PauseButton", "ApplauseGameOver", "PauseButton", "ResumeButton" }, Host.SoundsPlayed);

        slow.slowdowneffect();
        Assert.Equal(0.5f, Time.timeScale);
        Assert.True(slow.audioMixer.GetFloat("Pitch", out float pitch) && pitch == 0.6f);
        Host.Seconds(0.5f);
        Assert.Equal(0.75f, Time.timeScale, 2);
        Host.Seconds(1f);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void J22_RestartKeepsTheBests()
    {
        Play.Fresh();
        int loads = 0;
        // Each load fills the scene with the restart objects and counts itself in loads.
        SceneManager.sceneLoaded += (scene, mode) =>
        {
            loads++;
            Play.Audio("RestartGame", "UltraCheer");
            Play.Add<restartgame>("Restart");
            Play.Add<restartSFX>("RestartSFX");
            Play.Add<LevelReset>("LevelReset");
        };
        SceneManager.LoadScene("Game");
        Host.Step();
        PlayerPrefs.SetInt("HIGHSCORE", 900);
        TextScore.scoreValue = 500;
        StreakScore.scoreValue = 30;
        multiscript.multiValue = 2;
        GameObject old = GameObject.Find("Restart");

        // Restart only queues the reload, so the old object survives until the next step.
        Object.FindObjectOfType<restartSFX>().RestartSound();
        Object.FindObjectOfType<restartgame>().Restart();
        Assert.True(old);
        Host.Step();
        Assert.False(old);
        Assert.Equal(2, loads);
        Assert.Equal((0, 0, 1), (TextScore.scoreValue, StreakScore.scoreValue, multiscript.multiValue));
        Assert.Equal(900, PlayerPrefs.GetInt("HIGHSCORE"));
        Assert.True(x1SFX.Check);
        Assert.Contains("RestartGame", Host.SoundsPlayed);

        ((UnityEngine.EventSystems.IPointerClickHandler)Object.FindObjectOfType<LevelReset>()).OnPointerClick(new UnityEngine.EventSystems.PointerEventData());
        Host.Step();
        Assert.Equal((3, "Game"), (loads, SceneManager.GetActiveScene().name));
    }

    [Fact]
    public void J23_ResetWipesAllProgress()
    {
        Play.Fresh();
        Play.Audio("ResetScores");
        PlayerPrefs.SetInt("HIGHSCORE", 900);
        PlayerPrefs.SetInt("T6", 3);
        reset wipe = Play.Add<reset>("Reset");
        wipe.button = Widget("ResetButton");
        wipe.retartbutton = Play.Obj("RestartButton");
        Play.Add<resetSFX>("ResetSFX").ResetSound();
        // These stay null until a scene loads, so the later asserts pass only if Reset2 triggers a
        // load.
        bossTrophy2 round2 = null;
        trophymanager2 streak4 = null;
        SceneManager.sceneLoaded += (scene, mode) =>
        {
            round2 = Play.Add<bossTrophy2>("BossTrophy2");
            round2.point = Play.Obj("Point2", active: false);
            round2.Trophy = Play.Obj("Trophy", active: false);
            round2.QuestionMark = Play.Obj("QuestionMark");
            streak4 = Play.Add<trophymanager2>("TrophyManager2");
            streak4.highscore = Play.Label("HighScore");
            streak4.point = Play.Obj("Point12", active: false);
            streak4.questionMark2 = Play.Obj("QuestionMark2");
            streak4.Trophy2 = Play.Obj("Trophy2", active: false);
        };
        Host.Step();
        secretcounter.secretshurikenHP = 3;
        bosshealth.secretHP = 3;
        SecretRoundCount2.secret2 = 3;
        secretstreak4.secrettrigger4 = 3;
        TextScore.scoreValue = 500;
        multiscript.multiValue = 3;
        Time.timeScale = 0f;

        // Prefs, secrets and score must read 0, the multiplier 1 and timeScale 1. The component
        // must be destroyed, and ResetScores must be the only sound.
        wipe.Reset2();
        Host.Step();
        Assert.Equal((0, 0), (PlayerPrefs.GetInt("POINT! 2"), PlayerPrefs.GetInt("POINT! 12")));
        Assert.Equal((false, false), (round2.point.activeSelf, streak4.point.activeSelf));
        Assert.Equal((0, 0), (PlayerPrefs.GetInt("HIGHSCORE"), PlayerPrefs.GetInt("T6")));
        Assert.Equal((0, 0, 0, 1), (secretcounter.secretshurikenHP, bosshealth.secretHP, TextScore.scoreValue, multiscript.multiValue));
        Assert.Equal(1f, Time.timeScale);
        Assert.False(wipe);
        Assert.Equal(new[] { "ResetScores" }, Host.SoundsPlayed);
    }

    [Fact]
    public void J24_Leaderboard()
    {
        Play.Fresh();
        PlayerPrefs.SetInt("HIGHSCORE", 4321);
        SendScoreFromMenu menu = Play.Add<SendScoreFromMenu>("SendScore");
        Host.SignInSucceeds = false;
        Host.Step();
        Assert.False(menu.loginSuccessful);
        menu.PostScoreOnLeaderBoard(0);
        Assert.Empty(Social.reported);

        // One post must report exactly the saved 4321, and viewing the scores must log it.
        Host.SignInSucceeds = true;
        menu.PostScoreOnLeaderBoard(0);
        Play.Add<SEESCORES>("SeeScores").seetopscores();
        Assert.Equal(new long[] { 4321 }, Assert.Single(Social.reported).Value);
        Assert.Contains(Host.Log, line => line.StartsWith("Leaderboard ") && line.EndsWith(": 4321"));
    }
}
