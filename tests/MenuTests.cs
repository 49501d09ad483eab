/*
 * Tests the menu scenes end to end. Each test starts from Scene.Fresh and builds only the objects
 * it needs with Scene helpers. It then drives frames and input through Engine and checks
 * Controller's static fields, PlayerPrefs and what Application recorded: loaded level, opened
 * address or quit. Screens share their state through Controller's statics, so tests set those
 * directly instead of navigating there. Scene.BootObject gives an already booted controller whose
 * startup load does not run, while Scene.Make with a Controller runs that startup.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	/// <summary>
	/// xUnit creates a new instance for every test, so this runs before each one. It gives a clean
	/// scene, empty PlayerPrefs, Controller statics back at their initial values and Random seeded
	/// to 1, so no test sees another test's coins or unlocks.
	/// </summary>
	public MenuTests() { Scene.Fresh(); }

	[Fact]
	public void J1_BootLoadsProgressKeepsControllerAndOpensMenu()
	{
		// Seeds every saved key the boot reads with a distinct value: TotalMoney 500, Record 70
		// and the rest 1. The asserts can then tell a loaded value from a default.
		foreach (string key in new[] { "TotalMoney", "Music", "Record", "City02", "City03", "City04", "Moto02", "Moto03", "Moto04", "Moto05", "Moto06" })
			PlayerPrefs.SetInt(key, key == "TotalMoney" ? 500 : key == "Record" ? 70 : 1);
		Scene.Make("Controller", typeof(Controller), typeof(AudioSource));
		// The menu load is delayed. Nothing is loaded at 1.9 s but MenuMain is loaded by 2.1 s, so
		// the delay falls between the two.
		Engine.Run(1.9f);
		Assert.Null(Application.loadedLevelName);
		Engine.Run(0.2f);
		Assert.Equal("MenuMain", Application.loadedLevelName);
		// The controller object must survive the level load; later scenes find it by the name
		// Controller.
		Assert.NotNull(GameObject.Find("Controller"));
		Assert.Equal(new[] { 500, 1, 70, 1, 1, 1 }, new[] { Controller.totalMoney, Controller.music, Controller.record, Controller.city02, Controller.city03, Controller.city04 });
		Assert.Equal(new[] { 1, 1, 1, 1, 1 }, new[] { Controller.moto02, Controller.moto03, Controller.moto04, Controller.moto05, Controller.moto06 });
	}

	[Fact]
	public void J2_PlayResetsPitchAndLoadsMenuSelectUnlessTouchIsBlocked()
	{
		// BootObject disables Controller so its boot routine does not run again; only its
		// AudioSource matters here.
		GameObject controller = Scene.BootObject();
		controller.audio.pitch = 1.4f;
		GameObject play = Scene.Button(typeof(ButtonPlay));
		// One frame lets the play button's startup put the pitch, left raised at 1.4, back to 1.
		Engine.Step();
		Assert.Equal(1, controller.audio.pitch);
		// With blockTouch set the tap must be ignored, so no level is recorded until the flag is
		// cleared.
		Controller.blockTouch = true;
		Engine.Tap(play);
		Assert.Null(Application.loadedLevelName);
		Controller.blockTouch = false;
		Engine.Tap(play);
		Assert.Equal("MenuSelect", Application.loadedLevelName);
	}

	[Fact]
	public void J3_ExitQuitsButNotWhileTheShopIsOpen()
	{
		GameObject exit = Scene.Button(typeof(ButtonExit));
		// Any object named iap counts as the open shop; while it exists the exit tap does nothing.
		GameObject shop = Scene.Make("iap");
		Engine.Tap(exit);
		Assert.False(Application.quit);
		Object.Destroy(shop);
		Engine.Tap(exit);
		Assert.True(Application.quit);
	}

	[Fact]
	public void J4_FacebookOpensItsPage()
	{
		// The button opens a fixed Facebook page, and the exact address recorded by Application is
		// compared.
		Engine.Tap(Scene.Button(typeof(ButtonFaceBook)));
		Assert.Equal("https://www.facebook.com/example.profile", Application.openedURL);
	}

	[Fact]
	public void J5_MusicMutesUnmutesSavesAndShowsTheMutedIcon()
	{
		GameObject controller = Scene.BootObject();
		controller.audio.Play();
		GameObject music = Scene.Button(typeof(ButtonMusic));
		// The muted icon is a separate ButtonMusicNo at x 0.2, so taps on the music button at 0.5
		// do not hit it. The icon only reflects the state.
		GUITexture mutedIcon = Scene.Button(typeof(ButtonMusicNo), 0.2f).Get<GUITexture>();
		// The first tap stops the music and saves Music as 1, meaning muted. The second tap plays
		// it again and saves 0.
		Engine.Tap(music);
		// A frame after each tap lets the icon read the new state before it is checked.
		Engine.Step();
		Assert.False(controller.audio.isPlaying);
		Assert.Equal(1, PlayerPrefs.GetInt("Music"));
		Assert.True(mutedIcon.enabled);
		Engine.Tap(music);
		Engine.Step();
		Assert.True(controller.audio.isPlaying);
		Assert.Equal(0, PlayerPrefs.GetInt("Music"));
		Assert.False(mutedIcon.enabled);
	}

	[Fact]
	public void ASavedMuteStopsTheBootMusicAndNoMuteLeavesItPlaying()
	{
		// Saved 1 means muted, so the controller's startup must stop a source that is already
		// playing; saved 0 leaves it playing. Fresh runs on each pass so the second boot does not
		// inherit the first one's prefs.
		foreach (int saved in new[] { 1, 0 })
		{
			Scene.Fresh();
			PlayerPrefs.SetInt("Music", saved);
			GameObject controller = Scene.Make("Controller", typeof(Controller), typeof(AudioSource));
			controller.audio.Play();
			Engine.Step();
			Assert.Equal(saved == 0, controller.audio.isPlaying);
		}
	}

	[Fact]
	public void J6_VolumeStepsWithinZeroToFiveAndAppliesInLaterScenes()
	{
		// Volume is an integer from 0 to 5, and AudioListener.volume follows it divided by 5: 5
		// gives 1 and 0 gives 0.
		GameObject more = Scene.Button(typeof(ButtonVolumeMore), 0.8f);
		GameObject less = Scene.Button(typeof(ButtonVolumeLess), 0.2f);
		Scene.Make("VolumeController", typeof(ButtonVolumeController));
		Controller.volume = 4;
		// From 4, two taps on more stop at 5 rather than 6. Likewise, from 1, two taps on less
		// stop at 0.
		Engine.Tap(more);
		Engine.Tap(more);
		Assert.Equal(5, Controller.volume);
		Assert.Equal(1f, AudioListener.volume);
		Controller.volume = 1;
		Engine.Tap(less);
		Engine.Tap(less);
		Assert.Equal(0, Controller.volume);
		Assert.Equal(0f, AudioListener.volume);
		// A mouse click sends OnMouseDown before its release: one step each way.
		Controller.volume = 2;
		more.SendMessage("OnMouseDown");
		// A press followed by its release counts as one step: 2 to 3, then 3 back to 2.
		Engine.Tap(more);
		Assert.Equal(3, Controller.volume);
		less.SendMessage("OnMouseDown");
		Engine.Tap(less);
		Assert.Equal(2, Controller.volume);
		// After a city scene loads, the listener still tracks Controller.volume: setting 3 and
		// running a frame gives 3 / 5 = 0.6.
		Application.LoadLevel("City01");
		Engine.Step();
		Controller.volume = 3;
		Engine.Step();
		Assert.Equal(0.6f, AudioListener.volume);
	}

	[Fact]
	public void J7_ShopOpensOnePanelInPlaceOfItsMenuAndBackClosesIt()
	{
		GameObject menu = Scene.Make("Menu");
		GameObject shopButton = Scene.Button(typeof(ButtonShop));
		// The shop button sits under the Menu object because opening the shop removes that parent
		// menu.
		shopButton.transform.parent = menu.transform;
		GameObject shop = Scene.Prefab("Shop", typeof(Iap));
		Scene.Child(shop, "Back", typeof(Back), typeof(GUITexture), typeof(AudioSource)).At(0.5f, 0.2f);
		shopButton.Get<ButtonShop>().iap = shop;
		Engine.Tap(shopButton);
		// The Shop prefab's clone is found as iap, so opening renames it to the name the other
		// screens test for.
		Engine.Step();
		Assert.Null(GameObject.Find("Menu"));
		Assert.NotNull(GameObject.Find("iap"));
		// Back is a child of the shop, and tapping it removes the whole shop object.
		Engine.Tap(GameObject.Find("Back"));
		Assert.Null(GameObject.Find("iap"));
	}

	[Fact]
	public void J8_CoinPacksAreCreditedAndSavedOnlyWhenBillingAnswersPaid()
	{
		Scene.BootObject();
		// Each pack is tried twice. An unpaid answer must still request the product id, such as
		// coins10k for 10000, yet leave the static and saved balances unchanged. A paid answer
		// then credits the pack.
		System.Type[] buttons = { typeof(ButtonCoins10k), typeof(ButtonCoins30k), typeof(ButtonCoins60k), typeof(ButtonCoins120k), typeof(ButtonCoins250k), typeof(ButtonCoins500k) };
		int[] packs = { 10000, 30000, 60000, 120000, 250000, 500000 };
		int total = 0;
		for (int i = 0; i < buttons.Length; i++)
		{
			GameObject button = Scene.Button(buttons[i], 0.1f + 0.15f * i);
			GoogleIAB.Instance().AnswerPaid(false);
			Engine.Tap(button);
			// One second covers the unpaid round trip; the paid case waits two.
			Engine.Run(1);
			Assert.Equal("coins" + packs[i] / 1000 + "k", GoogleIAB.Instance().lastProduct);
			Assert.Equal(total, Controller.totalMoney);
			Assert.Equal(total, PlayerPrefs.GetInt("TotalMoney"));
			GoogleIAB.Instance().AnswerPaid(true);
			Engine.Tap(button);
			Engine.Run(2);
			total += packs[i];
			Assert.Equal(total, Controller.totalMoney);
		}
		// Zeroing the static and booting a new controller proves the credits were saved:
		// 10000+30000+60000+120000+250000+500000 = 970000 is read back from PlayerPrefs.
		Controller.totalMoney = 0;
		Scene.Make("Controller", typeof(Controller), typeof(AudioSource));
		Engine.Step();
		Assert.Equal(970000, Controller.totalMoney);
	}

	[Fact]
	public void J9_SwipeSelectsTheNextBikeAndTheCameraSlidesToIt()
	{
		GameObject target = Scene.Make("CameraTarget", typeof(CameraTarget));
		CameraTarget t = target.Get<CameraTarget>();
		t.moto01 = Scene.Make("Moto01").At(0, 0);
		t.moto02 = Scene.Make("Moto02").At(3, 0);
		GameObject camera = Scene.Make("Camera", typeof(CameraMenuSelect));
		camera.Get<CameraMenuSelect>().target = target;
		// A leftward swipe from x 400 to 100 picks the next bike after a short delay: moto is
		// still 1 right after the swipe and 2 within 0.2 s.
		Engine.Swipe(new Vector2(400, 400), new Vector2(100, 420));
		Assert.Equal(1, Controller.moto);
		Engine.Run(0.2f);
		Assert.Equal(2, Controller.moto);
		// After a second the target has moved to x 3.4, which is 0.4 past Moto02 at x 3. The
		// camera trails it at 2.3 to 2.5 and is still easing in.
		Engine.Run(1);
		Assert.Equal(3.4f, target.transform.position.x, 3);
		Assert.InRange(camera.transform.position.x, 2.3f, 2.5f);
	}

	[Fact]
	public void BikeSelectionStopsAtOneAndSix()
	{
		// The target is a bare object because only the index bounds are checked. A leftward swipe
		// at 6 and a rightward one at 1 both leave the index unchanged.
		Scene.Make("Camera", typeof(CameraMenuSelect)).Get<CameraMenuSelect>().target = Scene.Make("Target");
		Controller.moto = 6;
		Engine.Swipe(new Vector2(400, 400), new Vector2(100, 400));
		Engine.Run(0.3f);
		Assert.Equal(6, Controller.moto);
		Controller.moto = 1;
		Engine.Swipe(new Vector2(100, 400), new Vector2(400, 400));
		Engine.Run(0.3f);
		Assert.Equal(1, Controller.moto);
	}

	[Fact]
	public void J10_BuyTheSelectedBikeWithEnoughCoinsAndShowItsPrice()
	{
		// Moto02 costs 10000, as the price label shows. With 15000 the buy leaves 5000, sets
		// moto02 and saves both keys on the same tap.
		GameObject buy = Scene.Button(typeof(ButtonBuy), 0.74f);
		GameObject price = Scene.Make("Price", typeof(MotoPriceController), typeof(GUIText));
		// The price label takes its x from the locker object, 0.3 here.
		price.Get<MotoPriceController>().locker = Scene.Make("Locker").At(0.3f, 0);
		Controller.moto = 2;
		Controller.totalMoney = 15000;
		Engine.Step();
		Assert.Equal(0.74f, buy.transform.position.x);
		Assert.Equal("$ 10000", price.Get<GUIText>().text);
		Assert.Equal(0.3f, price.transform.position.x);
		Engine.Tap(buy);
		Assert.Equal(new[] { 1, 5000, 1, 5000 }, new[] { Controller.moto02, Controller.totalMoney, PlayerPrefs.GetInt("Moto02"), PlayerPrefs.GetInt("TotalMoney") });
		// Once the bike is owned, the next frame moves the buy button to x 2, outside the 0 to 1
		// viewport, which hides it.
		Engine.Step();
		Assert.Equal(2f, buy.transform.position.x);
	}

	[Fact]
	public void BuyingWithTooFewCoinsSpendsNothingAndOpensOnePrompt()
	{
		GameObject buy = Scene.Button(typeof(ButtonBuy), 0.74f);
		buy.Get<ButtonBuy>().question = Scene.Prefab("Question", typeof(Question));
		Controller.moto = 6;
		// 49999 is just below what bike 6 needs. Destroying the one prompt found and then finding
		// none shows that the second tap added no second prompt.
		Controller.totalMoney = 49999;
		Engine.Step();
		Engine.Tap(buy);
		Engine.Tap(buy);
		Assert.Equal(new[] { 0, 49999 }, new[] { Controller.moto06, Controller.totalMoney });
		Object.Destroy(GameObject.Find("question"));
		Engine.Step();
		Assert.Null(GameObject.Find("question"));
	}

	[Fact]
	public void J11_PromptYesOpensTheShopNoClosesAndTheMessageGoes()
	{
		GameObject prompt = Scene.Prefab("Prompt", typeof(Question));
		// The prompt prefab holds Yes and No buttons. A running prompt is found as question, which
		// the asserts rely on.
		Scene.Child(prompt, "Yes", typeof(Yes), typeof(GUITexture), typeof(AudioSource)).At(0.3f, 0.5f).Get<Yes>().iap = Scene.Prefab("Shop", typeof(Iap));
		Scene.Child(prompt, "No", typeof(No), typeof(GUITexture), typeof(AudioSource)).At(0.7f, 0.5f);
		Object.Instantiate(prompt);
		Engine.Step();
		// Yes removes the prompt and opens the shop as iap; No only removes the prompt.
		Engine.Tap(GameObject.Find("Yes"));
		Engine.Step();
		Assert.Null(GameObject.Find("question"));
		Assert.NotNull(GameObject.Find("iap"));
		Object.Instantiate(prompt);
		Engine.Step();
		Engine.Tap(GameObject.Find("No"));
		Assert.Null(GameObject.Find("question"));
		// The not-enough-money message plays its sound at once and is gone within two seconds. It
		// is looked up as NotEnoughMoney, so it renames itself.
		GameObject message = Scene.Make("Message", typeof(MessageNotEnoughMoney), typeof(AudioSource));
		Engine.Step();
		Assert.True(message.audio.isPlaying);
		Engine.Run(2);
		Assert.Null(GameObject.Find("NotEnoughMoney"));
	}

	[Fact]
	public void J12_RideThisBikeOnlyForAnOwnedBikeSixToo()
	{
		// The ride button is moved to x 2 whenever the selected bike is not owned, and owning
		// moto05 does not help while moto is 6. Bike 6 behaves like the others: once moto06 is 1
		// the button returns to 0.86 and loads MenuLocation.
		GameObject play = Scene.Button(typeof(ButtonPlayMenuSelect), 0.86f);
		Controller.moto = 5;
		Controller.moto05 = 1;
		Engine.Step();
		Controller.moto = 6;
		Engine.Step();
		Assert.Equal(2f, play.transform.position.x);
		Controller.moto = 4;
		Engine.Step();
		Controller.moto = 6;
		Controller.moto06 = 1;
		Engine.Step();
		Assert.Equal(0.86f, play.transform.position.x);
		Engine.Tap(play);
		Assert.Equal("MenuLocation", Application.loadedLevelName);
	}

	[Fact]
	public void J13_CityButtonSetsTheCityAndLoadsItsSceneAfterTwoSeconds()
	{
		// ButtonCity02 sets Controller.city to 2 yet loads City03. The load happens between 1.9
		// and 2.1 s after the tap.
		GameObject city2 = Scene.Button(typeof(ButtonCity02));
		city2.Get<ButtonCity02>().backGroundLoading = Scene.Prefab("Loading", typeof(BackGroundLoading));
		Controller.city02 = 1;
		Engine.Tap(city2);
		Assert.Equal(2, Controller.city);
		Engine.Run(1.9f);
		Assert.Null(Application.loadedLevelName);
		Engine.Run(0.2f);
		Assert.Equal("City03", Application.loadedLevelName);
	}

	[Fact]
	public void LockedCityOrAnOpenDialogKeepsTheCityButtonsIdle()
	{
		GameObject loading = Scene.Prefab("Loading", typeof(BackGroundLoading));
		GameObject city1 = Scene.Button(typeof(ButtonCity01), 0.2f);
		GameObject city4 = Scene.Button(typeof(ButtonCity04), 0.8f);
		city1.Get<ButtonCity01>().backGroundLoading = city4.Get<ButtonCity04>().backGroundLoading = loading;
		// City 4 is locked because city04 is still 0, and an object named question blocks city 1.
		// Neither tap changes city from 3 or spawns the loading clone.
		Controller.city = 3;
		Engine.Tap(city4);
		GameObject dialog = Scene.Make("question");
		Engine.Tap(city1);
		Assert.Equal(3, Controller.city);
		Assert.Null(GameObject.Find("Loading(Clone)"));
		Object.Destroy(dialog);
		// After city04 is unlocked, the same button loads City06 once two seconds have passed.
		Controller.city04 = 1;
		Engine.Tap(city4);
		Engine.Run(2.1f);
		Assert.Equal("City06", Application.loadedLevelName);
	}

	[Fact]
	public void J14_CityPurchasesSaveFlagAndBalanceThatANewBootReadsBack()
	{
		// With 60000, city 3 at the shown 20000 and then city 4 are both bought, leaving 10000.
		// That means city 4 took the remaining 30000.
		GameObject buy3 = Scene.Button(typeof(City03ButtonBuy), 0.38f);
		GameObject buy4 = Scene.Button(typeof(City04ButtonBuy), 0.8f);
		GameObject price3 = Scene.Make("Price3", typeof(City03PriceController), typeof(GUIText));
		Controller.totalMoney = 60000;
		Engine.Step();
		Assert.Equal("$ 20000", price3.Get<GUIText>().text);
		Engine.Tap(buy3);
		Engine.Tap(buy4);
		// Both buy buttons move to x 2, and city 3's price text is disabled once the city is
		// owned.
		Engine.Step();
		Assert.Equal(2f, buy3.transform.position.x);
		Assert.Equal(2f, buy4.transform.position.x);
		Assert.False(price3.Get<GUIText>().enabled);
		// Engine.Reset clears the scene but, unlike Scene.Fresh, keeps PlayerPrefs. Zeroing the
		// statics and then booting shows that the flags and balance were written.
		Engine.Reset();
		Controller.totalMoney = Controller.city03 = Controller.city04 = 0;
		Scene.Make("Controller", typeof(Controller), typeof(AudioSource));
		Engine.Step();
		Assert.Equal(new[] { 10000, 1, 1 }, new[] { Controller.totalMoney, Controller.city03, Controller.city04 });
	}

	[Fact]
	public void CityPurchaseWithTooFewCoinsOpensThePrompt()
	{
		GameObject buy2 = Scene.Button(typeof(City02ButtonBuy), 0.8f);
		buy2.Get<City02ButtonBuy>().question = Scene.Prefab("Question", typeof(Question));
		// 9999 is below city 2's price, so nothing is bought and a prompt named question appears.
		Controller.totalMoney = 9999;
		Engine.Step();
		Engine.Tap(buy2);
		Engine.Step();
		Assert.Equal(new[] { 0, 9999 }, new[] { Controller.city02, Controller.totalMoney });
		Assert.NotNull(GameObject.Find("question"));
	}

	[Fact]
	public void J15_HomeLoadsTheMainMenuUnlessADialogIsOpenOrTouchIsBlocked()
	{
		GameObject home = Scene.Button(typeof(ButtonHome));
		GameObject dialog = Scene.Make("iap");
		// This tap happens while a dialog named iap exists and must be ignored. Its effect is only
		// checked by the null level asserted after the blocked second tap.
		Engine.Tap(home);
		Object.Destroy(dialog);
		Controller.blockTouch = true;
		Engine.Tap(home);
		Assert.Null(Application.loadedLevelName);
		Controller.blockTouch = false;
		Engine.Tap(home);
		Assert.Equal("MenuMain", Application.loadedLevelName);
	}
}
