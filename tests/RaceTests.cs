/*
 * Drives whole races through the game's own screens and singletons, then reads motor, register and
 * UI state. Each case starts level 0 through the menus or through Race, and advances time with
 * Host.Step and Host.Run. Race waits for RaceResource, disables its Track component and runs the
 * countdown. After that, Drive places a motor along the waypoint ring frame by frame, so the
 * waypoint, lap and distance logic can be checked without Track moving anything. Cases that need
 * motors to race on their own leave Track enabled and change its speeds array instead.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RaceTests
{
    // Starts level 1-1 as the level detail does, on the host's map with its physics stand-in stopped, and runs the countdown.
    static RaceManager Race(int height = 540, bool newPlayer = true)
    {
        // Pass newPlayer false when the caller has already started and configured the game, as the
        // gravity case does after Game.Restart.
        if (newPlayer) Game.Start();
        // Width follows a 16:9 screen in integer arithmetic: 540 gives 960 by 540, and 720 gives
        // 1280 by 720.
        Host.SetScreen(height * 16 / 9, height);
        LevelInfo level = LevelInfoModel.GetLevelInfoById(0);
        RaceManager.StartLevel(RaceConfig.GetLevelConfig(level), new VehicleInfo(true, GameSettings.HeroName, GameSettings.HeroHead, MotorInfoModel.GetSelected()), level.PlayerArray.Length);
        // The level scene loads over several frames, so up to 30 frames of 1/30 s are stepped
        // until RaceResource exists; the next statement throws if it never appears.
        for (int i = 0; i < 30 && GameObject.Find("RaceResource") == null; i++) Host.Step(1 / 30f);
        // With Track disabled, motor positions in these cases come only from Drive or from direct
        // assignment.
        GameObject.Find("RaceResource").GetComponent<Track>().enabled = false;
        // The menu-driven race shows "3" in BiBi and is Running after 3 s, so 3.5 s carries past
        // the countdown with a margin.
        Host.Run(3.5f);
        Assert.Equal(RaceStatus.Running, RaceManager.instance.Status);
        return RaceManager.instance;
    }

    // Stands in for the physics: moves the motor along the ring (counted in waypoints) a frame at a time, facing along it or against it.
    static void Drive(MotorControl motor, float from, float to, bool backwards = false)
    {
        // Positions are fractional waypoint indexes stepped by 0.02, so Drive(hero, 0.05f, 8f)
        // takes about 398 frames. A backwards run counts down and stops once below to. The frame
        // is stepped after each placement, so trigger and waypoint logic see every position.
        for (float at = from; backwards ? at >= to : at <= to; at += backwards ? -0.02f : 0.02f)
        {
            // Heading is the chord to a point 0.01 waypoints further on, normalized; it is negated
            // when backwards, so the motor faces against the ring while moving back along it.
            Vector3 ahead = (Track.Point(at + 0.01f) - Track.Point(at)).normalized;
            motor.transform.rotation = Quaternion.LookRotation(backwards ? -ahead : ahead);
            motor.transform.position = Track.Point(at);
            Host.Step(1 / 30f);
        }
    }

    /// <summary>
    /// Returns the collider of a named child of Props, so cases can pass it straight to
    /// OnTriggerEnter instead of colliding.
    /// </summary>
    static Collider Prop(string name)
    {
        return GameObject.Find("Props/" + name).GetComponent<Collider>();
    }

    [Fact]
    public void ChosenLevelStartsThroughTheLoadingScreen()
    {
        Game.Start();
        // The same tap path a player takes: level button, chapter 1, first level item, then
        // Choose; Host.Click reports whether the button took the click.
        Game.Tap("BtnLevel");
        Game.Tap("ViewLevelModel(Clone)/BtnLevel1");
        Game.Tap("Levels/ItemLevel(Clone)");
        Assert.True(Host.Click("ViewLevelDetail(Clone)/BtnChoose"));
        // One frame after Choose the loading view shows its progress bar; half a second later it
        // is gone and the level's map scene is loaded.
        Host.Step(1 / 30f);
        Assert.NotNull(GameObject.Find("ViewLoading/Progress"));
        Host.Run(0.5f);
        Assert.Null(GameObject.Find("ViewLoading"));
        Assert.Equal(RaceConfig.GetLevelConfig(LevelInfoModel.GetLevelInfoById(0)).mapName, Application.loadedLevelName);
    }

    [Fact]
    public void ChosenLevelRacesItsLapsAndOpensTheResultRankedByFinish()
    {
        Game.Start();
        Game.Tap("BtnLevel");
        Game.Tap("ViewLevelModel(Clone)/BtnLevel1");
        Game.Tap("Levels/ItemLevel(Clone)");
        Game.Tap("ViewLevelDetail(Clone)/BtnChoose");
        // RaceManager.instance exists right after the Choose tap, with every motor paused before
        // the countdown.
        RaceManager race = RaceManager.instance;
        LevelInfo level = LevelInfoModel.GetLevelInfoById(0);
        Transform start = race.Way.GetWayPoint(0).t;
        Assert.Equal(level.PlayerArray.Length, race.motors.Length);
        // Slot 0 is the player's MotorPlayer, which is also the racer and the camera target; slots
        // 1 and up are MotorAI built from the level's PlayerArray ids, in order.
        Assert.IsType<MotorPlayer>(race.motors[0]);
        Assert.Same(race.racer, race.motors[0]);
        Assert.Same(race.racer.transform, race.motorCamera.target);
        for (int i = 0; i < race.motors.Length; i++)
        {
            MotorControl motor = race.motors[i];
            Assert.True(motor.paused);
            Assert.Equal(0, motor.currentWaypoint);
            Assert.Equal(1, motor.targetWaypoint);
            // Every motor starts one unit ahead of waypoint 0 along its forward axis, measured as
            // the dot product of its offset with start.forward, to 3 decimals.
            Assert.Equal(1f, Vector3.Dot(motor.transform.position - start.position, start.forward), 3);
            if (i > 0)
            {
                Assert.IsType<MotorAI>(motor);
                Assert.Equal(level.PlayerArray[i], motor.register.vehicle.motorInfo.Id);
            }
        }
        string screen = Host.Screen();
        Assert.Contains("RaceUI(Clone)/BiBi  \"3\"", screen);
        Assert.Contains("RaceUI(Clone)/TurnLeft", screen);
        // Splitting on the marker path and subtracting one counts how often it occurs: one minimap
        // marker per AI, so three for this four-motor level.
        Assert.Equal(3, screen.Split("MiniMap/Map/AIMarker(Clone)").Length - 1);

        Host.Run(3f);
        Assert.Equal(RaceStatus.Running, race.Status);
        Assert.All(race.motors, m => Assert.False(m.paused));
        // speeds[3] drives the last AI; at 1.5 times the hero's speed it finishes first, which the
        // expected order 3, 0, 1, 2 relies on.
        GameObject.Find("RaceResource").GetComponent<Track>().speeds[3] = Track.heroSpeed * 1.5f;
        Host.Run(45f);
        RaceRegister hero = race.racer.register;
        Assert.Equal(RaceStatus.Stoped, race.Status);
        Assert.True(hero.finished);
        // Once the hero has finished, currentLap plus reachCounter equals the configured circles.
        Assert.Equal(RaceManager.levelConfig.circles, hero.currentLap + hero.reachCounter);
        Assert.Equal(Track.Coins, hero.coins);
        // The nitro counter starts at 33, so a powerShift above 33 means pickups added to it
        // during the race.
        Assert.True(race.racer.powerShift > 33f);
        // One more frame lets the result view fill its player list before the names are read.
        Host.Step(1 / 30f);
        string[] names = new string[race.motors.Length];
        Transform list = GameObject.Find("ViewResult(Clone)/PlayerList/ItemGird").transform;
        for (int i = 0; i < names.Length; i++) names[i] = list.GetChild(i).Find("Name").GetComponent<UILabel>().text;
        Assert.Equal(new[] { race.motors[3], race.motors[0], race.motors[1], race.motors[2] }.Select(m => m.register.vehicle.name), names);
    }

    [Fact]
    public void WaypointsDistanceAndLapsFollowTheHeroAndABackwardCrossingTakesTheLapOff()
    {
        RaceManager race = Race();
        MotorControl hero = race.racer;
        RaceRegister register = hero.register;
        // Right after the countdown the hero is on lap 1, within 2 units of the start.
        Assert.Equal(1, register.currentLap);
        Assert.InRange(register.passDistance, 0f, 2f);
        Drive(hero, 0.05f, 8f);
        Assert.Equal(8, hero.currentWaypoint);
        Assert.Equal(9, hero.targetWaypoint);
        // Waypoint 8 is about half of RoadDistance, and the lap turns over at 16, so the ring has
        // 16 waypoints. leftDistance is two road lengths minus the distance passed, so this level
        // runs two laps.
        Assert.InRange(register.passDistance, race.Way.RoadDistance / 2 - 2, race.Way.RoadDistance / 2 + 1);
        Assert.Equal(race.Way.RoadDistance * 2 - register.passDistance, register.leftDistance, 2);
        Drive(hero, 8f, 16.1f);
        Assert.Equal(2, register.currentLap);
        Assert.False(register.finished);
        // Backing over waypoint 16 against the ring takes the lap back to 1 and sets reverse;
        // crossing it forward again restores lap 2 and clears reverse.
        Drive(hero, 16.1f, 15.8f, true);
        Assert.Equal(1, register.currentLap);
        Assert.True(register.reverse);
        Drive(hero, 15.8f, 16.1f);
        Assert.Equal(2, register.currentLap);
        Assert.False(register.reverse);
    }

    [Fact]
    public void CoinsCountForTheHeroOnlyNitroFillsPowerAndComesBackDashBoostsForAWhile()
    {
        RaceManager race = Race();
        MotorControl hero = race.racer, ai = race.motors[1];
        Collider coin = Prop("Coin"), nitro = Prop("Nitro");
        // An AI touching a coin leaves it active; only the hero's touch counts the coin and hides
        // it.
        ai.SendMessage("OnTriggerEnter", coin);
        Assert.True(coin.gameObject.activeSelf);
        hero.SendMessage("OnTriggerEnter", coin);
        Assert.Equal(1, hero.register.coins);
        Assert.False(coin.gameObject.activeSelf);

        // A nitro adds 20 to powerShift: 33 + 20 = 53 after half a second, with eat_n2o on the
        // tool sound source.
        hero.SendMessage("OnTriggerEnter", nitro);
        Host.Run(0.5f);
        Assert.Equal(53f, hero.powerShift, 1);
        Assert.Equal("eat_n2o", race.sound.toolSound.clip.name);
        Assert.False(nitro.gameObject.activeSelf);
        // The nitro prop is back within five seconds, and an AI taking it starts shifting at once.
        Host.Run(5f);
        Assert.True(nitro.gameObject.activeSelf);
        ai.SendMessage("OnTriggerEnter", nitro);
        Assert.True(ai.shift);

        // A dash pad is built by hand, marked only by layer 12 and the PropDash tag; the hero
        // touching it gets dashShift and the use_n2o clip, and the boost ends within 3 s.
        GameObject dash = new GameObject("Dash");
        dash.layer = 12;
        dash.tag = "PropDash";
        hero.SendMessage("OnTriggerEnter", dash.AddComponent<BoxCollider>());
        Assert.True(hero.dashShift);
        Assert.Equal("use_n2o", race.sound.toolSound.clip.name);
        Host.Run(3f);
        Assert.False(hero.dashShift);
    }

    [Fact]
    public void SuperModeRaisesCrashPowerStocksNitroAndLastsOnlyWhileShifting()
    {
        MotorControl hero = Race().racer;
        // shift is set before EnableSuperMode because super mode lasts only while shifting; it
        // raises crashPower to 3 and shows the body's CrashBox.
        hero.shift = true;
        hero.EnableSuperMode();
        GameObject box = hero.bodyTransform.Find("CrashBox").gameObject;
        Assert.Equal(3, hero.crashPower);
        Assert.True(box.activeSelf);
        // In super mode a nitro goes to powerShiftStock (20) rather than powerShift, which keeps
        // draining below 33.
        hero.SendMessage("OnTriggerEnter", Prop("Nitro"));
        Host.Run(0.5f);
        Assert.Equal(20f, hero.powerShiftStock);
        Assert.Equal(3, hero.crashPower);
        Assert.True(hero.powerShift < 33f);

        // Dropping shift ends super mode on the next frame, so crashPower is back to 1 and
        // CrashBox is hidden; shifting again afterwards leaves powerShift unchanged for half a
        // second.
        hero.shift = false;
        Host.Step(1 / 30f);
        Assert.Equal(1, hero.crashPower);
        Assert.False(box.activeSelf);
        float power = hero.powerShift;
        hero.shift = true;
        Host.Run(0.5f);
        Assert.Equal(power, hero.powerShift);
    }

    [Fact]
    public void GearShiftsUpAboveShiftUpRPMAndDownBelowShiftDownRPMNotWithinASecond()
    {
        MotorControl hero = Race().racer;
        // 5000 RPM is over shiftUpRPM, so a single frame moves to gear 2. After 0.6 s the RPM is
        // under shiftDownRPM, but the gear holds because less than a second has passed since the
        // shift; a second later it drops to 1.
        hero.motorRPM = 5000f;
        Host.Step(1 / 30f);
        Assert.Equal(2, hero.currentGear);
        Host.Run(0.6f);
        Assert.True(hero.motorRPM < hero.shiftDownRPM);
        Assert.Equal(2, hero.currentGear);
        Host.Run(1f);
        Assert.Equal(1, hero.currentGear);
    }

    [Fact]
    public void CrashedHeroIsPutBackOnItsLastWaypointWithAWord()
    {
        RaceManager race = Race();
        MotorControl hero = race.racer;
        // Driving to 4.5 passes waypoint 4, so recovery returns there and faces its forward,
        // whatever sideways offset and turn are applied next.
        Drive(hero, 0.05f, 4.5f);
        hero.transform.position += hero.transform.right * 30f;
        hero.transform.Rotate(0, 90, 0);
        hero.RecoverFromCrashed();
        Transform waypoint = race.Way.GetWayPoint(4).t;
        Assert.True(Vector3.Distance(waypoint.position, hero.transform.position) < 0.01f);
        Assert.True(Vector3.Distance(waypoint.forward, hero.transform.forward) < 0.01f);
        // Recovery brings BiBi back on screen, but without the "GO!" text.
        Assert.DoesNotContain("\"GO!\"", Host.Screen());
        Assert.Contains("RaceUI(Clone)/BiBi", Host.Screen());

        // braking during the blink lights the lamps; the body still shows again once the blink is over
        Renderer[] body = hero.GetComponentsInChildren<Renderer>();
        hero.brake = true;
        Host.Run(1.5f);
        // The step runs after each check, so the 30 checks cover the 30 frames that follow the 1.5
        // s run.
        for (int i = 0; i < 30; i++, Host.Step(1 / 30f)) Assert.All(body, r => Assert.True(r.enabled));
        hero.brake = false;

        // a reset in the middle of a blink ends it: the body shows, it turns again and the next crash puts it back
        hero.RecoverFromCrashed();
        Host.Run(0.3f);
        // Reset places the hero 5 units past waypoint 4, yet the next recovery returns to waypoint
        // 0, so Reset also sets back the waypoint that recovery uses.
        hero.Reset(waypoint.rotation, waypoint.position + waypoint.forward * 5f);
        Host.Run(1.5f);
        Assert.All(body, r => Assert.True(r.enabled));
        Assert.True(hero.rigidbody.maxAngularVelocity > 0f);
        hero.RecoverFromCrashed();
        Assert.True(Vector3.Distance(race.Way.GetWayPoint(0).t.position, hero.transform.position) < 0.01f);
    }

    [Fact]
    public void MiniMapScrollsWithTheHeroShowsOnlyNearAIAndTurnRectsScaleWithTheScreen()
    {
        // At 720 the screen is 1280 wide; each turn rect is 240 square, a third of the height, and
        // the right one starts at 1280 - 240 = 1040.
        RaceManager race = Race(720);
        Assert.Equal(new Rect(0, 0, 240, 240), race.raceUI.btnTurnLeft.rectAction);
        Assert.Equal(new Rect(1040, 0, 240, 240), race.raceUI.btnTurnRight.rectAction);
        Transform map = race.raceUI.transform.Find("MiniMap/Map");
        // Hero at waypoint 4, AI 1 eight units further along z, AI 3 at waypoint 8, and AI 2 left
        // at the start; only AI 1's marker, child 0, stays shown.
        race.racer.transform.position = Track.Point(4);
        race.motors[1].transform.position = Track.Point(4) + new Vector3(0, 0, 8);
        race.motors[3].transform.position = Track.Point(8);
        Host.Step(1 / 30f);
        Vector2 offset = map.renderer.sharedMaterial.mainTextureOffset;
        Assert.Equal(0.6875f, offset.x, 3);
        Assert.Equal(0.375f, offset.y, 3);
        Assert.True(map.GetChild(0).gameObject.activeSelf);
        Assert.True(Vector3.Distance(new Vector3(0, 0.1f, -1f), map.GetChild(0).localPosition) < 0.01f);
        Assert.False(map.GetChild(1).gameObject.activeSelf);
        Assert.False(map.GetChild(2).gameObject.activeSelf);

        // a map without a texture of its own keeps running and leaves the offset where it was
        race.Resource.mapTexture = null;
        // Setup runs again so MiniMap picks up the resource now that it has no texture.
        race.raceUI.GetComponentInChildren<MiniMap>().Setup(race.Resource, race);
        Host.Step(1 / 30f);
        Assert.Equal(offset, map.renderer.sharedMaterial.mainTextureOffset);
    }

    [Fact]
    public void WithKeysATouchInATurnRectSteersTheHeroThatWay()
    {
        MotorControl hero = Race().racer;
        // At 540 the screen is 960 wide; scaled as at 720, the rects are 180 square. (90, 90) is
        // in the left rect, (870, 170) is in the right one while (480, 90) is in neither, and y =
        // 200 is above both.
        Host.SetTouches(new Vector2(90, 90));
        Host.Step(1 / 30f);
        Assert.True(hero.steer < 0);
        Host.SetTouches(new Vector2(480, 90), new Vector2(870, 170));
        Host.Step(1 / 30f);
        Assert.True(hero.steer > 0);
        Host.SetTouches(new Vector2(90, 200));
        Host.Step(1 / 30f);
        Assert.Equal(0f, hero.steer);
    }

    [Fact]
    public void WithGravityOnAPhoneWithASensorTheTiltSteersTheHero()
    {
        Game.Start();
        // control_way is saved before the restart, so the new session reads GRAVITY. The touch at
        // (870, 90), inside the right turn rect, does not steer; steer equals acceleration.x,
        // -0.3.
        PlayerPrefs.SetInt("control_way", (int)GameSettings.ControlWayEnum.GRAVITY);
        Game.Restart();
        GameSettings.GravitySensorEnable = false;
        Input.acceleration = new Vector3(-0.3f, -0.9f, 0f);
        MotorControl hero = Race(540, false).racer;
        Host.SetTouches(new Vector2(870, 90));
        Host.Step(1 / 30f);
        Assert.Equal(-0.3f, hero.steer, 3);
    }

    [Fact]
    public void NitroButtonFiresTheHerosNitroUntilItRunsOut()
    {
        MotorPlayer hero = Race().racer;
        // The counter shows 33 at the start and drops while shifting; after 4 s it is empty,
        // shifting stops, and a further tap starts nothing.
        Assert.Equal("33", Game.Label("RaceUI(Clone)/BtnNitro/Count"));
        hero.rigidbody.velocity = hero.transform.forward * Track.heroSpeed;
        Game.Tap("RaceUI(Clone)/BtnNitro");
        Assert.True(hero.shift);
        Assert.InRange(int.Parse(Game.Label("RaceUI(Clone)/BtnNitro/Count")), 20, 32);
        Host.Run(4f);
        Assert.False(hero.shift);
        Assert.Equal("0", Game.Label("RaceUI(Clone)/BtnNitro/Count"));
        Game.Tap("RaceUI(Clone)/BtnNitro");
        Assert.False(hero.shift);
    }

    [Fact]
    public void ItemButtonsSpendTheBoughtItemsAndStartTheirEffectOnTheHero()
    {
        RaceManager race = Race();
        MotorPlayer hero = race.racer;
        int bullets = GameSettings.CountBullet, supers = GameSettings.CountSuper, magnets = GameSettings.CountMagnet;
        Assert.Equal(bullets.ToString(), Game.Label("RaceUI(Clone)/BtnBullet/Count"));
        Collider[] heads = new Collider[race.motors.Length];
        // heads[0] stays null because the hero's own head is never touched; AI head colliders sit
        // under Body/HeadBox.
        for (int i = 1; i < heads.Length; i++) heads[i] = race.motors[i].transform.Find("Body/HeadBox").GetComponent<Collider>();
        // Without an attack, touching an AI head destroys nothing.
        hero.SendMessage("OnTriggerEnter", heads[1]);
        hero.SendMessage("OnTriggerExit", heads[1]);
        Assert.Equal(0, hero.register.destoryCars);

        // A bullet starts attack together with dashShift and spends one from both the label and
        // the count_bullet pref; during it, hits on heads 1 and 2 count two cars.
        Game.Tap("RaceUI(Clone)/BtnBullet");
        Assert.True(hero.attack);
        Assert.True(hero.dashShift);
        Assert.Equal((bullets - 1).ToString(), Game.Label("RaceUI(Clone)/BtnBullet/Count"));
        Assert.Equal(bullets - 1, PlayerPrefs.GetInt("count_bullet"));
        hero.SendMessage("OnTriggerEnter", heads[1]);
        hero.SendMessage("OnTriggerExit", heads[1]);
        hero.SendMessage("OnTriggerEnter", heads[2]);
        Assert.Equal(2, hero.register.destoryCars);
        Host.Run(3f);
        Assert.False(hero.attack);

        // Super sets crashPower 3 and shift; a head hit then counts a third car even though the
        // attack has ended.
        Game.Tap("RaceUI(Clone)/BtnSuper");
        Assert.Equal(3, hero.crashPower);
        Assert.True(hero.shift);
        Assert.Equal(supers - 1, PlayerPrefs.GetInt("count_super"));
        hero.SendMessage("OnTriggerEnter", heads[3]);
        Assert.Equal(3, hero.register.destoryCars);

        Game.Tap("RaceUI(Clone)/BtnMagnet");
        Assert.Equal(magnets - 1, PlayerPrefs.GetInt("count_magnet"));
        // With the bought count at zero, a tap starts nothing and the label reads 0.
        GameSettings.CountBullet = 0;
        Game.Tap("RaceUI(Clone)/BtnBullet");
        Assert.False(hero.attack);
        Assert.Equal("0", Game.Label("RaceUI(Clone)/BtnBullet/Count"));
    }

    [Fact]
    public void MagnetTakesTheCoinsBesideTheHeroForAWhile()
    {
        RaceManager race = Race();
        MotorPlayer hero = race.racer;
        // A coin is made as a layer-13 child of propPointContainer, 20 units to the hero's right;
        // a second without the magnet leaves it untouched.
        GameObject coin = new GameObject("Coin");
        coin.layer = 13;
        coin.transform.parent = race.Resource.propPointContainer.transform;
        coin.transform.position = hero.transform.position + hero.transform.right * 20f;
        Host.Run(1f);
        Assert.True(coin.activeSelf);

        Game.Tap("RaceUI(Clone)/BtnMagnet");
        Assert.True(hero.magnet);
        Assert.False(coin.activeSelf);
        // The magnet takes it at once; register.coins equals the number of hidden layer-13 props
        // under the container, and the magnet ends within 5 s.
        Assert.Equal(race.Resource.propPointContainer.transform.Cast<Transform>().Count(t => t.gameObject.layer == 13 && !t.gameObject.activeSelf), hero.register.coins);
        Host.Run(5f);
        Assert.False(hero.magnet);
    }
}
