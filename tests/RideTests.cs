/*
 * Drives a city run frame by frame. Scene.City assembles the boot controller, GamePlayController
 * and a Player whose PlayerEmitter spawns the bike, runs two startup frames, then sets canPlay.
 * Tests place obstacles, pickups and spawners relative to the player and advance Engine time. They
 * then read Controller's statics, the bike's animation and sound, and the GUIText labels. Contacts
 * come from the Player's Collider meeting trigger boxes as it moves forward, so a distance ahead
 * becomes a time until contact.
 */
using UnityEngine;
using Xunit;

public class RideTests
{
	/// <summary>
	/// Fresh before each test also seeds Random with 1, so spawn choices repeat from run to run.
	/// </summary>
	public RideTests() { Scene.Fresh(); }

	/// <summary>
	/// The spawned bike is found by its name PlayerObject; the emitter parents it under the Player.
	/// </summary>
	static GameObject Bike() { return GameObject.Find("PlayerObject"); }

	/// <summary>An object with a trigger box, the given distance ahead of the player in its lane.</summary>
	static GameObject Ahead(GameObject player, float z, params System.Type[] components)
	{
		// The object is named after its first component type, which later asserts pass to
		// GameObject.Find. The added Collider is what the player runs into. At the roughly 8 units
		// per second seen in J17, a distance of 2 ahead is reached in about a quarter second.
		GameObject o = Scene.Make(components[0].Name, components);
		o.AddComponent<Collider>();
		Vector3 p = player.transform.position;
		return o.At(p.x, p.y, p.z + z);
	}

	[Fact]
	public void J16_RunStartResetsStateLoadsAnAdCountsDownAndCreatesTheBike()
	{
		// Values left over from an earlier run must all be cleared by the run start: money and
		// distance back to 0 and playerCrashed false.
		Controller.distance = 50;
		Controller.money = 30;
		Controller.playerCrashed = true;
		Controller.moto = 3;
		// Ad loads are counted before the run starts, so exactly one more load is expected
		// afterwards.
		int ads = ChartboostAd.Instance().loaded;
		Message321GO countdown = Scene.Make("Message321GO", typeof(Message321GO)).Get<Message321GO>();
		countdown.three = Scene.Prefab("three");
		countdown.two = Scene.Prefab("two");
		countdown.one = Scene.Prefab("one");
		countdown.go = Scene.Prefab("go");
		// City(false) leaves canPlay false, so it is the countdown, not the helper, that must
		// enable play.
		GameObject player = Scene.City(false);
		Assert.Equal(new[] { 0, 0f }, new[] { Controller.money, Controller.distance });
		Assert.False(Controller.playerCrashed);
		Assert.Equal(ads + 1, ChartboostAd.Instance().loaded);
		Assert.Equal(1, GameObject.Find("Controller").audio.pitch);
		Assert.Equal(player.transform, Bike().transform.parent);
		Assert.NotNull(GameObject.Find("three(Clone)"));
		// Control opens between 3.9 and 4.1 s. At that point the go clone exists and the one clone
		// has already been removed.
		Engine.Run(3.9f);
		Assert.False(Controller.canPlay);
		Engine.Run(0.2f);
		Assert.True(Controller.canPlay);
		Assert.NotNull(GameObject.Find("go(Clone)"));
		Assert.Null(GameObject.Find("one(Clone)"));
	}

	[Fact]
	public void J17_RideMovesSteersLeansAndEverythingKeepsPace()
	{
		GameObject player = Scene.City();
		GameObject point = Scene.Child(player, "CameraPoint");
		GameObject follow = Scene.Make("MainCamera", typeof(SmoothFollow));
		GameObject camera = Scene.Make("Camera", typeof(Camera));
		GameObject city = Scene.Make("BackGround", typeof(BackGroundCity));
		GameObject shadow = Scene.Child(Bike(), "PlayerShadow", typeof(PlayerShadow));
		GameObject distance = Scene.Make("Distance", typeof(DistanceController), typeof(GUIText));
		GameObject speed = Scene.Make("Speed", typeof(VariableTester), typeof(GUIText));
		GameObject fps = Scene.Make("Fps", typeof(FPSshow), typeof(GUIText));
		// With a tilt of y -1 and the left key held, one second moves the player about 8 forward
		// at a speed near 8.04 and to x 1.07.
		Input.acceleration = new Vector3(0, -1, 0);
		float z = player.transform.position.z;
		Engine.Key("left", true);
		Engine.Run(1);
		Assert.InRange(player.transform.position.z - z, 7.9f, 8.1f);
		Assert.InRange(Controller.speed, 8.03f, 8.05f);
		Assert.Equal(1.07f, player.transform.position.x);
		// The bike yaws into 55 to 60 degrees while its shadow child stays at a world rotation of
		// zero, so the shadow cancels its parent's turn.
		Assert.InRange(Bike().transform.eulerAngles.y, 55, 60);
		Assert.InRange(shadow.transform.eulerAngles.magnitude, 0, 0.01f);
		// Every follower is checked against the moved player: the camera 10 behind CameraPoint,
		// the backdrop 20 ahead, the distance label 20.0 and the speed label echoing
		// Controller.speed.
		Assert.InRange(follow.transform.position.z, point.transform.position.z - 10.1f, point.transform.position.z - 9.9f);
		Assert.InRange(camera.transform.position.z, 9.9f, 10.1f);
		Assert.Equal(player.transform.position.z + 20, city.transform.position.z);
		Assert.Equal("20.0", distance.Get<GUIText>().text);
		Assert.Equal(Controller.speed.ToString(), speed.Get<GUIText>().text);
		Assert.Equal("50.00", fps.Get<GUIText>().text);
		// The tilt is flipped to y 1 while the left key stays held, and after one more second x
		// ends at -0.79.
		Input.acceleration = new Vector3(0, 1, 0);
		Engine.Run(1);
		Assert.Equal(-0.79f, player.transform.position.x);
	}

	[Fact]
	public void J18_JumpPassesCollisionDownAndCrouchPassesCollisionUp()
	{
		GameObject player = Scene.City();
		Ahead(player, 2, typeof(CollisionDown));
		// An upward swipe starts a jump that clears the CollisionDown box 2 ahead and ends within
		// 0.6 s.
		Engine.Swipe(new Vector2(240, 200), new Vector2(250, 600));
		Assert.True(Controller.isJumping);
		Engine.Run(0.6f);
		Assert.False(Controller.isJumping);
		Ahead(player, 2, typeof(CollisionUp));
		// A down key tap crouches under CollisionUp for a similar span, and neither contact
		// crashes the rider.
		Engine.Key("down", true);
		Engine.Step();
		Engine.Key("down", false);
		Assert.True(Controller.isCrouch);
		Engine.Run(0.6f);
		Assert.False(Controller.isCrouch);
		Assert.False(Controller.playerCrashed);
	}

	[Fact]
	public void ObstaclesKnockTheRiderOffUnlessPassedTheRightWay()
	{
		// Each obstacle is met the wrong way: holding up for most of them and down for
		// CollisionDown. Each one must crash the rider, and Fresh on every pass keeps one crash
		// from carrying into the next.
		foreach (System.Type obstacle in new[] { typeof(CollisionDown), typeof(CollisionUp), typeof(CollisionUpDown), typeof(Grids), typeof(CarSlowCollisionUpDown) })
		{
			Scene.Fresh();
			GameObject player = Scene.City();
			Ahead(player, 2, obstacle);
			Engine.Key(obstacle == typeof(CollisionDown) ? "down" : "up", true);
			Engine.Run(0.5f);
			Assert.True(Controller.playerCrashed, obstacle.Name);
		}
		// CarSlowCollisionDown is the exception: holding up passes it without a crash.
		Scene.Fresh();
		Ahead(Scene.City(), 2, typeof(CarSlowCollisionDown));
		Engine.Key("up", true);
		Engine.Run(0.5f);
		Assert.False(Controller.playerCrashed);
	}

	[Fact]
	public void J19_TrafficSpawnsAheadInALaneChangesLaneAndKnocksTheRiderOff()
	{
		GameObject player = Scene.City();
		// Seed 2 fixes which vehicle and lane the emitter picks.
		UnityEngine.Random.seed = 2;
		GameObject car = Scene.Prefab("Car", typeof(Cars), typeof(Collider), typeof(AudioSource));
		car.Get<Cars>().crashSound = new AudioClip("crash");
		GameObject holder = Scene.Make("Holder", typeof(CarsEmitterHolderBAA));
		Scene.Child(holder, "Emitter", typeof(CarsEmitterBAA)).Get<CarsEmitterBAA>().vehicles = new[] { car, car, car, car, car, car, car, car };
		Engine.Run(3.02f);
		GameObject spawned = GameObject.Find("Car(Clone)");
		// The first car appears about 3.02 s in, 30 ahead of the player, at one of three lane x
		// values.
		Assert.Equal(player.transform.position.z + 30, spawned.transform.position.z, 1);
		Assert.Contains(spawned.transform.position.x, new[] { -0.56f, 0.25f, 0.92f });
		float x = spawned.transform.position.x;
		Engine.Run(1.4f);
		// Within 1.4 s it drifts sideways by 0.7 to 0.8. The bounds are the outer lanes widened by
		// that one drift.
		Assert.InRange(System.Math.Abs(spawned.transform.position.x - x), 0.7f, 0.8f);
		Assert.InRange(spawned.transform.position.x, -1.1f - 0.8f, 1.12f + 0.8f);
		// Nine more seconds bring the player into a car, which crashes the rider and plays the
		// car's crashSound on the clone.
		Engine.Run(9);
		Assert.True(Controller.playerCrashed);
		Assert.Equal("crash", GameObject.Find("Car(Clone)").audio.oneShot.name);
	}

	[Fact]
	public void CarsChangeLaneAgainAfterTheirSixSecondWait()
	{
		// With city set to 2, the car's x stays between -0.45 and 0.44, widened by one 0.8 drift.
		Controller.city = 2;
		Scene.Make("Player");
		Cars car = Scene.Make("Car", typeof(Cars)).Get<Cars>();
		int drifts = 0;
		// Each pass waits 1.3 s for a possible move, then 6 s for the next chance. Lane changes
		// are random, so at least 2 of the 20 passes are required to see movement.
		for (int i = 0; i < 20; i++)
		{
			float x = car.transform.position.x;
			Engine.Run(1.3f);
			Assert.InRange(car.transform.position.x, -0.45f - 0.8f, 0.44f + 0.8f);
			if (car.transform.position.x != x) drifts++;
			Engine.Run(6);
		}
		Assert.InRange(drifts, 2, 20);
	}

	[Fact]
	public void CarsTurnRoundOnLaneSetAVanishBehindAndSpawnFasterWhileHeld()
	{
		GameObject player = Scene.City();
		// The car starts on a LaneSetA trigger at z 10. Touching the trigger turns it round, so it
		// moves back about 5 in a second, and a second later it is gone.
		Cars car = Scene.Make("Car", typeof(Cars), typeof(Collider)).At(3, 0, 10).Get<Cars>();
		Scene.Make("LaneSetA", typeof(Collider)).At(3, 0, 10).tag = "LaneSetA";
		Engine.Run(1);
		Assert.InRange(car.transform.position.z, 4.9f, 5.1f);
		Engine.Run(1);
		Assert.Null(GameObject.Find("Car"));
		CarsEmitterBBA emitter = Scene.Make("Emitter", typeof(CarsEmitterBBA)).Get<CarsEmitterBBA>();
		// Holding a touch shortens the emitter's interval to 0.4 to 0.8 s, and releasing the touch
		// lengthens it to 0.7 to 1.2 s.
		Engine.Touch(TouchPhase.Began, new Vector2(10, 10));
		Engine.Step();
		Assert.InRange(emitter.interval, 0.4f, 0.8f);
		Engine.Touch(TouchPhase.Ended, new Vector2(10, 10));
		Engine.Step();
		Assert.InRange(emitter.interval, 0.7f, 1.2f);
	}

	[Fact]
	public void SpawnersStopAfterACrashOrWithAnEmptyTank()
	{
		Scene.City();
		GameObject car = Scene.Prefab("Car", typeof(Cars));
		Scene.Make("Emitter", typeof(CarsEmitterBBAA)).Get<CarsEmitterBBAA>().vehicles = new[] { car, car, car, car, car, car, car, car };
		Scene.Make("Money", typeof(MoneyEmitter)).Get<MoneyEmitter>().money = new[] { car, car, car, car };
		// First the tank is empty, then fuel is restored but the rider has crashed. Across 6.2 s
		// neither the car emitter nor the coin emitter, both fed the Car prefab, spawns anything.
		Controller.fuel = false;
		Engine.Run(3.1f);
		Controller.fuel = true;
		Controller.playerCrashed = true;
		Engine.Run(3.1f);
		Assert.Null(GameObject.Find("Car(Clone)"));
	}

	[Fact]
	public void J20_RoadFurnitureSpawnsTakesItsLaneAndGoesOncePassed()
	{
		GameObject player = Scene.City();
		GameObject block = Scene.Prefab("Block", typeof(CenterObjectLane010203));
		GameObject holder = Scene.Make("Holder", typeof(RoadBlocksEmitterHolderAAA));
		GameObject[] blocks = new GameObject[40];
		for (int i = 0; i < 40; i++) blocks[i] = block;
		// Forty identical blocks feed the emitter, so every pick yields the same prefab whichever
		// index is drawn.
		Scene.Child(holder, "Emitter", typeof(RoadBlocksEmitterAAA)).Get<RoadBlocksEmitterAAA>().vehicles = blocks;
		GameObject container = Scene.Prefab("Container", typeof(Container03));
		Scene.Make("CarEmitter", typeof(CarEmitter)).At(0, 0, 30).Get<CarEmitter>().vehicles = new[] { container, container, container, container, container, container };
		Scene.Make("TunnelEmitter", typeof(TunnelEmitter)).At(0, 0, 200).Get<TunnelEmitter>().tunnel = Scene.Prefab("Tunnel", typeof(CenterTunnel));
		// After 1.3 s the block sits at a lane x and the container sits at one of two x values
		// with an unmirrored scale magnitude of 1.
		Engine.Run(1.3f);
		Assert.Contains(GameObject.Find("Block(Clone)").transform.position.x, new[] { -0.69f, 0, 0.68f });
		GameObject spawned = GameObject.Find("Container(Clone)");
		Assert.Contains(spawned.transform.position.x, new[] { -0.15f, 0.53f });
		Assert.Equal(1, System.Math.Abs(spawned.transform.localScale.x));
		// After 18 s the tunnel has snapped to x 0.19 and the passed container has been removed.
		Engine.Run(18);
		Assert.Equal(0.19f, GameObject.Find("Tunnel(Clone)").transform.position.x);
		Assert.Null(GameObject.Find("Container(Clone)"));
		System.Type[] furniture = { typeof(Center2Lanes), typeof(CenterObject), typeof(CenterObjectflip), typeof(Container02), typeof(Container04), typeof(DestroyHolder) };
		// Each furniture piece is placed 1 ahead. After 1.5 s all of them are gone except
		// DestroyHolder, which lasts up to two seconds more.
		foreach (System.Type type in furniture) Ahead(player, 1, type);
		// The follower copies its laneSet target's z, while Container02 snaps its own x to
		// 0.1979978.
		GameObject follower = Scene.Make("LaneFollower", typeof(LaneSet)).At(2, 0);
		follower.Get<LaneSet>().laneSet = GameObject.Find("Container02");
		Engine.Step();
		Assert.Equal(0.1979978f, GameObject.Find("Container02").transform.position.x);
		Assert.Equal(GameObject.Find("Container02").transform.position.z, follower.transform.position.z);
		Assert.Contains(GameObject.Find("Center2Lanes").transform.position.x, new[] { -0.42f, 0.19f });
		Engine.Run(1.5f);
		foreach (System.Type type in furniture)
			Assert.Equal(type == typeof(DestroyHolder), GameObject.Find(type.Name) != null);
		Engine.Run(2);
		Assert.Null(GameObject.Find("DestroyHolder"));
	}

	[Fact]
	public void J21_EnteringTheCreatorBuildsTheNextSectionAndLeavingTheDestructorRemovesThePassedOne()
	{
		GameObject player = Scene.City();
		GameObject next = Scene.Prefab("Next");
		Scene.Child(next, "NextCreator", typeof(CityCreator));
		GameObject section = Scene.Make("Section");
		// The creator and destructor triggers both sit 3 ahead of the player, centred on its lane.
		Scene.Child(section, "Creator", typeof(CityCreator), typeof(Collider)).At(player.transform.position.x, 0, 3).Get<CityCreator>().city = next;
		Scene.Child(section, "Destructor", typeof(CityDestructor), typeof(Collider)).At(player.transform.position.x, 0, 3);
		Engine.Step();
		// Pitch is read after one frame so the baseline includes any startup changes.
		float pitch = GameObject.Find("Controller").audio.pitch;
		// Entering the creator instantiates the next section about 71 to 74 ahead, removes the
		// creator and raises the controller's pitch by 0.016.
		Engine.Run(0.5f);
		Assert.InRange(GameObject.Find("Next(Clone)").transform.position.z, 71, 74);
		Assert.Null(GameObject.Find("Creator"));
		Assert.Equal(pitch + 0.016f, GameObject.Find("Controller").audio.pitch, 4);
		Engine.Run(0.5f);
		// The destructor removes the passed Section only later, between 1 and 2 s, once the player
		// is past it.
		Assert.NotNull(GameObject.Find("Section"));
		Engine.Run(1);
		Assert.Null(GameObject.Find("Section"));
	}

	[Fact]
	public void J22_CoinsPayTenTimesTheMultiplierAndTheMagnetPullsThemIn()
	{
		GameObject player = Scene.City();
		GameObject coin = Scene.Prefab("Coin", typeof(Money), typeof(Collider));
		GameObject holder = Scene.Make("Holder", typeof(MoneyEmitterHolder));
		Scene.Child(holder, "Emitter", typeof(MoneyEmitter)).Get<MoneyEmitter>().money = new[] { coin, coin, coin, coin };
		GameObject label = Scene.Make("MoneyController", typeof(MoneyController), typeof(GUIText));
		Engine.Run(1.02f);
		// The coin emitter spawns its first coin about 1.02 s in, 20 ahead of the player.
		Assert.Equal(player.transform.position.z + 20, GameObject.Find("Coin(Clone)").transform.position.z, 1);
		// Removing the holder stops further spawns, so the later money counts come only from
		// placed coins.
		Object.Destroy(holder);
		Controller.times = 3;
		// With times at 3, a coin pays 10 × 3 = 30, shown as $ 30, and plays money on the bike.
		Ahead(player, 2, typeof(Money));
		Engine.Run(0.5f);
		Assert.Equal(30, Controller.money);
		Assert.Equal("$ 30", label.Get<GUIText>().text);
		Assert.Equal("money", Bike().audio.oneShot.name);
		GameObject counter = Scene.Prefab("Counter");
		Scene.Child(counter, "MagnetController", typeof(MagnetController), typeof(GUIText));
		Ahead(player, 2, typeof(Magnet)).Get<Magnet>().magnetController = counter;
		Engine.Run(0.5f);
		Assert.True(Controller.magnet);
		// This coin is 1.5 off the player's lane, so only the magnet pulls it in, bringing money
		// to 60. Ten seconds later the magnet has expired and its counter clone is gone.
		Ahead(player, 4, typeof(Money)).transform.Translate(1.5f, 0, 0);
		Engine.Run(1);
		Assert.Equal(60, Controller.money);
		Engine.Run(10);
		Assert.False(Controller.magnet);
		Assert.Null(GameObject.Find("Counter(Clone)"));
	}

	[Fact]
	public void J23_MultiplierPickupsAndAnEmptyTankEndTheRunOnce()
	{
		GameObject player = Scene.City();
		GameObject pickup = Scene.Prefab("Pickup", typeof(Times), typeof(Collider));
		GameObject holder = Scene.Make("Holder", typeof(TimesEmitterHolderCity01));
		Scene.Child(holder, "Emitter", typeof(TimesEmitter)).Get<TimesEmitter>().fuel = pickup;
		GameObject times = Scene.Make("Times", typeof(TimesController), typeof(GUIText));
		// The multiplier pickup spawns by 16.1 s. A placed copy then makes the multiplier label
		// read 2.
		Engine.Run(16.1f);
		GameObject spawned = GameObject.Find("Pickup(Clone)");
		Assert.NotNull(spawned);
		Object.Destroy(spawned);
		Ahead(player, 2, typeof(Times));
		Engine.Run(0.5f);
		Assert.Equal("2", times.Get<GUIText>().text);
		GameObject warning = Scene.Make("LowFuel", typeof(MessageLowFuel));
		// The fuel controller at x 0.07 triggers low fuel within 2 s and moves the warning to x
		// 0.5, and fuel then runs out. Four seconds later the run has banked 100 plus the run
		// total.
		Scene.Make("FuelController", typeof(TimesController2)).At(0.07f, 0);
		Controller.totalMoney = 100;
		Engine.Run(2);
		Assert.True(Controller.lowFuel);
		Assert.Equal(0.5f, warning.transform.position.x);
		Assert.False(Controller.fuel);
		Assert.Null(GameObject.Find("ScoreTable(Clone)"));
		Engine.Run(4);
		Assert.Equal(100 + Controller.total, PlayerPrefs.GetInt("TotalMoney"));
		// Destroying the table and waiting 6 s shows no second table is made, so the run ends and
		// banks only once.
		Object.Destroy(GameObject.Find("ScoreTable(Clone)"));
		Engine.Run(6);
		Assert.Null(GameObject.Find("ScoreTable(Clone)"));
		Assert.Equal(100 + Controller.total, Controller.totalMoney);
	}

	[Fact]
	public void ACrashWhileTheTankRunsDryEndsTheRunOnce()
	{
		GameObject player = Scene.City();
		// At x 0.05 the tank is dry within a second. A crash after that must still end the run
		// once and bank 100 plus the total a single time.
		Scene.Make("FuelController", typeof(TimesController2)).At(0.05f, 0);
		Controller.totalMoney = 100;
		Controller.money = 40;
		Engine.Run(1);
		Assert.False(Controller.fuel);
		Ahead(player, 2, typeof(CollisionUpDown));
		Engine.Run(1.5f);
		Assert.True(Controller.playerCrashed);
		Assert.Equal(100 + Controller.total, PlayerPrefs.GetInt("TotalMoney"));
		Object.Destroy(GameObject.Find("ScoreTable(Clone)"));
		Engine.Run(4);
		Assert.Null(GameObject.Find("ScoreTable(Clone)"));
		Assert.Equal(100 + Controller.total, Controller.totalMoney);
	}

	[Fact]
	public void J24_HoldingTheScreenEarnsTurboMoneyBankedOnRelease()
	{
		Scene.City();
		GameObject turbo = Scene.Make("TurboMoney", typeof(TurboMoney), typeof(GUIText), typeof(Animation));
		turbo.Get<TurboMoney>().tMoneyShow = new AnimationClip("show");
		turbo.Get<TurboMoney>().tMoneyHide = new AnimationClip("hide");
		// Holding for 2.6 s shows +$ 21. On release money rises by 20, turboMoney resets to 0 and
		// the hide clip plays.
		Engine.Touch(TouchPhase.Began, new Vector2(240, 400));
		Engine.Run(2.6f);
		Assert.Equal("+$ 21", turbo.Get<GUIText>().text);
		Engine.Touch(TouchPhase.Ended, new Vector2(240, 400));
		Engine.Step();
		Assert.Equal(20, Controller.money);
		Assert.Equal(0, Controller.turboMoney);
		Assert.Equal("hide", turbo.Get<Animation>().playing);
	}

	[Fact]
	public void J25_PauseFreezesTimeAndItsButtonsResumeOrLeave()
	{
		GameObject player = Scene.City();
		GameObject pause = Scene.Button(typeof(Pause));
		// While paused the player does not move and the volume drops to 0.
		Engine.Tap(pause);
		float z = player.transform.position.z;
		Engine.Run(1);
		Assert.Equal(z, player.transform.position.z);
		Assert.Equal(0, Controller.volume);
		// A swipe that starts and ends at the same point acts as a tap. At (350, 455) it resumes,
		// restoring volume 5 and movement.
		Engine.Swipe(new Vector2(350, 455), new Vector2(350, 455));
		Assert.False(Controller.isPaused);
		Assert.Equal(5, Controller.volume);
		Engine.Run(1);
		Assert.True(player.transform.position.z > z);
		Engine.Tap(pause);
		// At (130, 455) it leaves the run, resetting timeScale to 1 and loading MenuMain.
		Engine.Swipe(new Vector2(130, 455), new Vector2(130, 455));
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("MenuMain", Application.loadedLevelName);
	}

	[Fact]
	public void J26_CrashStopsTheBikeShowsTheScoreTableAndRestartReloadsTheCity()
	{
		PlayerPrefs.SetInt("TotalMoney", 1000);
		Controller.totalMoney = 1000;
		Controller.record = 100;
		GameObject player = Scene.City();
		Controller.money = 40;
		Controller.distance = 12.7f;
		int ads = ChartboostAd.Instance().shown;
		Ahead(player, 2, typeof(CollisionUpDown));
		// With 1000 banked, the crash plays fall and crash, halts the player and shows one more
		// ad.
		Engine.Run(0.5f);
		Assert.True(Controller.playerCrashed);
		Assert.Equal("fall", Bike().Get<Animation>().playing);
		Assert.Equal("crash", Bike().audio.oneShot.name);
		float z = player.transform.position.z;
		Engine.Run(1);
		Assert.Equal(z, player.transform.position.z);
		Assert.Equal(ads + 1, ChartboostAd.Instance().shown);
		// The table shows 40 coins over 12.7 m as a total of $ 52, banked to 1052. The record of
		// 100 stands, so no banner appears after 1.5 s.
		Assert.Equal(new[] { "12.7 m", "$ 40", "$ 100", "$ 52", "$ 1052" }, new[] { Scene.Text("Distance"), Scene.Text("Score"), Scene.Text("Record"), Scene.Text("ScoreTable(Clone)"), Scene.Text("TotalMoney") });
		Assert.Equal(1052, PlayerPrefs.GetInt("TotalMoney"));
		Engine.Run(1.5f);
		Assert.Null(GameObject.Find("NewHighScore(Clone)"));
		// Restart reloads the scene for the current city: City03 for city 2.
		Controller.city = 2;
		Engine.Tap(Scene.Button(typeof(ButtonRestart)));
		Assert.Equal("City03", Application.loadedLevelName);
	}

	[Fact]
	public void ANewRecordIsSavedAndBannered()
	{
		Controller.record = 10;
		GameObject player = Scene.City();
		Controller.money = 40;
		// With a record of 10 and 40 coins, a score table instantiated directly saves Record as 40
		// on its first frame and shows the banner within a second.
		Object.Instantiate(player.Get<PlayerEmitter>().player01.Get<PlayerObject>().scoreTable);
		Engine.Step();
		Assert.Equal(40, PlayerPrefs.GetInt("Record"));
		Engine.Run(1);
		Assert.NotNull(GameObject.Find("NewHighScore(Clone)"));
	}
}
