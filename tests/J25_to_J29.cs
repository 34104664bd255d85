/*
 * Tests the menu loaders, the input-driven movers, the effect and lifetime scripts, the
 * post-processing material cache and the wheel sample, each from a fresh Play state. Scenes are
 * built by hand and advanced by Host steps, frames or simulated seconds. Input is set directly
 * through CrossPlatformInputManager axes and Host key presses before frames run. Results are read
 * from object state, the Host log and the sound list.
 */
using System;
using UnityEngine;
using UnityEngine.PostProcessing;
using UnityEngine.SceneManagement;
using UnityStandardAssets.CrossPlatformInput;
using UnityStub;
using Xunit;

public class MenuMoverAndEffectJobs : JobTest
{
    [Fact]
    public void J25_MenuAndSceneLoading()
    {
        Play.Fresh();
        Play.Audio("OptionsFX", "PressPlay", "TN_LOGO");
        MenuSceneLoader loader = Play.Add<MenuSceneLoader>("MenuLoader");
        loader.menuUI = Play.Prefab("MenuUI");
        GameObject menu = Play.Obj("Menu");
        menu.AddComponent<PauseMenu>().menu = Play.Obj("MenuPanel");
        SceneAndURLLoader scenes = menu.AddComponent<SceneAndURLLoader>();
        menu.AddComponent<OptionsFX>();
        menu.AddComponent<splatstart>();
        CameraSwitch cams = Play.Add<CameraSwitch>("Cameras");
        cams.objects = new[] { Play.Obj("Cam0"), Play.Obj("Cam1") };
        cams.text = Play.Label("CamName");
        // The first step must instantiate the menu prefab exactly once and show the first camera's
        // name.
        Host.Step();
        Assert.Equal(1, Host.Count("MenuUI(Clone)"));
        Assert.Equal("Cam0", cams.text.text);

        menu.AddComponent<PressPlay>().PLAY();
        Host.Seconds(1.1f);
        Assert.Equal(new[] { "PressPlay", "TN_LOGO", "OptionsFX" }, Host.SoundsPlayed);
        cams.NextCamera();
        Assert.Equal("Cam1", cams.text.text);
        Assert.False(cams.objects[0].activeSelf);
        // Opening the URL is checked through its Host log line.
        scenes.LoadURL("https://example.org/");
        Assert.Contains("OpenURL https://example.org/", Host.Log);

        // Loading a scene must restore a frozen timeScale and hide the menu panel at once. The
        // active scene changes, and the menu object is destroyed, only on the next step.
        Time.timeScale = 0f;
        scenes.SceneLoad("Options");
        Assert.Equal(1f, Time.timeScale);
        Assert.False(GameObject.Find("MenuPanel"));
        Host.Step();
        Assert.Equal("Options", SceneManager.GetActiveScene().name);
        Assert.False(menu);
    }

    [Fact]
    public void J26_SteeredMovers()
    {
        Play.Fresh();
        newmove mover = Play.Add<newmove>("Mover");
        Rigidbody2D body = mover.gameObject.AddComponent<Rigidbody2D>();
        mover.transform.position = new Vector3(1f, 3f, 0f);
        updownmove free = Play.Add<updownmove>("Free");
        // Up and left input: after two frames the body's y velocity must be 5, the mover must have
        // gone from y 3 to 2.6, and the free mover must be at x -0.2.
        CrossPlatformInputManager.SetAxisValue("Verticle", 1f);
        CrossPlatformInputManager.SetAxisValue("Horizontal", -1f);
        Host.Frames(2);
        Assert.Equal(5f, body.velocity.y);
        Assert.Equal(2.6f, mover.transform.position.y);
        Assert.Equal(-0.2f, free.transform.position.x, 3);

        // Reversed input starting from y 0 must give a velocity of -5 and y 2.1.
        CrossPlatformInputManager.SetAxisValue("Verticle", -1f);
        mover.transform.position = new Vector3(1f, 0f, 0f);
        Host.Frames(2);
        Assert.Equal((-5f, 2.1f), (body.velocity.y, mover.transform.position.y));
    }

    [Fact]
    public void J27_EffectsAndLifetimeHelpers()
    {
        Play.Fresh();
        rotate spinner = Play.Body("Spinner", "Untagged").AddComponent<rotate>();
        spinner.speed = 90f;
        pleasework glow = Play.Add<pleasework>("Glow");
        glow.glow = glow.gameObject.AddComponent<SpriteRenderer>();
        glow.glow.enabled = false;
        particlesystemdestroy420 puff = Play.Add<particlesystemdestroy420>("Puff");
        puff.DestroyTime = 1f;
        parentME holder = Play.Body("Holder", "Untagged").AddComponent<parentME>();
        GameObject toilet = Play.Body("Toilet", "Toilet");
        turnoffcollider late = Play.Body("Late", "Untagged").AddComponent<turnoffcollider>();
        // The collider starts off and must come back on after its 0.5 s.
        late.timer = 0.5f;
        Play.Add<dontdestroyme>("Keeper");
        Play.Add<throwboomer>("Thrower").boomerangprefab = Play.Prefab("Boomerang");
        Host.Step();
        Assert.Equal(1f, spinner.transform.forward.x, 3);
        Assert.False(late.GetComponent<Collider>().enabled);

        // Touching a Bowl must stop the spin, and the lookhere particle hit must light the glow.
        // After touching the toilet, moving the holder to y 2 must carry the toilet to y 2.
        Host.Contact(spinner.gameObject, Play.Body("Bowl", "Bowl"));
        Host.ParticleHit(glow.gameObject, Play.Obj("Spray", "lookhere"));
        Host.Contact(holder.gameObject, toilet);
        holder.transform.position = new Vector3(0f, 2f, 0f);
        // Two frozen seconds leave the puff alive past its 1 s DestroyTime, so its countdown uses
        // scaled time; at scale 1 it is gone after 1.1 s.
        Time.timeScale = 0f;
        Host.Seconds(2f);
        Assert.True(puff);
        Time.timeScale = 1f;
        Host.Seconds(1.1f);
        Assert.False(puff);
        Assert.Equal(1f, spinner.transform.forward.x, 3);
        Assert.True(glow.glow.enabled);
        Assert.Equal(2f, toilet.transform.position.y);
        Assert.True(late.GetComponent<Collider>().enabled);
        Assert.Equal(1, Host.Count("Boomerang(Clone)"));

        // Only Keeper survives the load, and the toilet is destroyed.
        SceneManager.LoadScene("Game");
        Host.Step();
        Assert.True(GameObject.Find("Keeper"));
        Assert.False(toilet);
    }

    [Fact]
    public void J28_PostProcessingMaterialCache()
    {
        Play.Fresh();
        Host.AddShader("Hidden/Post FX/Bloom");
        // Repeat calls for one shader name return the same material, and an unknown shader throws
        // ArgumentException.
        MaterialFactory factory = new MaterialFactory();
        Material bloom = factory.Get("Hidden/Post FX/Bloom");
        Assert.Same(bloom, factory.Get("Hidden/Post FX/Bloom"));
        Assert.Equal(("PostFX - Bloom", HideFlags.DontSave), (bloom.name, bloom.hideFlags));
        Assert.Throws<ArgumentException>(() => factory.Get("Hidden/Missing"));

        // Dispose destroys the cached material by the next step and empties the cache, so Get
        // builds a new one.
        factory.Dispose();
        Host.Step();
        Assert.False(bloom);
        Assert.NotSame(bloom, factory.Get("Hidden/Post FX/Bloom"));
    }

    [Fact]
    public void J29_WheelSample()
    {
        Play.Fresh();
        ExampleWheelController wheel = Play.Add<ExampleWheelController>("Wheel");
        wheel.gameObject.AddComponent<Rigidbody>();
        wheel.acceleration = 100f;
        wheel.motionVectorRenderer = wheel.gameObject.AddComponent<MeshRenderer>();
        wheel.motionVectorRenderer.material = new Material(null);
        int amount = Shader.PropertyToID("_MotionAmount");
        Host.Step();
        Host.Press(KeyCode.UpArrow);
        // Holding up must take _MotionAmount to 0.1 after 5 frames, where 20 more frames leave it
        // at 0.25; 60 frames of down end at -0.25.
        Host.Frames(5);
        Assert.Equal(0.1f, wheel.motionVectorRenderer.material.GetFloat(amount), 3);
        Host.Frames(20);
        Assert.Equal(0.25f, wheel.motionVectorRenderer.material.GetFloat(amount), 3);
        Host.Release(KeyCode.UpArrow);
        Host.Press(KeyCode.DownArrow);
        Host.Frames(60);
        Assert.Equal(-0.25f, wheel.motionVectorRenderer.material.GetFloat(amount), 3);
    }
}
