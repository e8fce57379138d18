// The scenes that Unity would load from scene files, laid out in code as ../shared/SCENES.md
// says: the game's own scripts on every object and prefab that a script reaches, and blank
// placeholders for art and sound.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static class Scenes
{
	/// <summary>
	/// One material object shared by every Material field that Add fills and every slot that Blanks
	/// makes.
	/// </summary>
	static readonly Material blank = new Material("blank");
	/// <summary>
	/// One silent clip, given to every AudioClip field that Add finds.
	/// </summary>
	static readonly AudioClip silence = new AudioClip("silence");
	/// <summary>
	/// Turns forward onto +y: with the Euler and rotation math used here, (0, 0, 1) comes out as
	/// (0, 1, 0).
	/// </summary>
	static readonly Quaternion up = Quaternion.Euler(-90f, 0f, 0f);
	/// <summary>
	/// The opposite turn: forward comes out as (0, -1, 0).
	/// </summary>
	static readonly Quaternion down = Quaternion.Euler(90f, 0f, 0f);
	/// <summary>
	/// Objects made by the current builder for Engine.Prefab; Child takes out anything it parents,
	/// so only group roots get registered.
	/// </summary>
	static readonly List<GameObject> prefabs = new List<GameObject>();

	public static void Register()
	{
		Engine.Register("loading", () => Build(Loading));
		Engine.Register("menu", () => Build(Menu));
		Engine.Register("unity", () => Build(Game));
	}

	static void Build(System.Action build)
	{
		// Cleared first, so prefabs from a scene built earlier are not handed to Engine.Prefab a
		// second time.
		prefabs.Clear();
		build();
		// Registered only after the whole build, because Child may pull an object out of the list
		// after it went in, as Dan2 does with its bullets.
		foreach (GameObject g in prefabs) {
			Engine.Prefab(g);
		}
	}

	static void Loading()
	{
		GameObject g = Text("Loading", "LOADING...");
		Add<Loading>(g);
		Add<Loadscene>(g);
	}

	static void Menu()
	{
		Add<GameControl>(Make("GameControl"));
		// Both menu buttons start with their colliders off, at z = -15: Play at (15, -4), Quit at
		// (-15, -7).
		GameObject play = Button("Play", 15f, -4f, false);
		GameObject quit = Button("Quit", -15f, -7f, false);
		// Each button script holds the other button, which is why both buttons are made before
		// either script is added.
		Add<PlayGame>(play).quitgame = quit;
		Add<QuitGame>(quit).playgame = play;
		Add<HighScores>(Text("HighScores", "HIGH SCORES"));
		Add<Player1Name>(Text("Player1Name", ""));
		Add<Player1Score>(Text("Player1Score", ""));
		Add<Player2Name>(Text("Player2Name", ""));
		Add<Player2Score>(Text("Player2Score", ""));
		Add<Player3Name>(Text("Player3Name", ""));
		Add<Player3Score>(Text("Player3Score", ""));
		Add<StartAppBackPlugin>(Make("StartAppBackPlugin"));
	}

	static void Game()
	{
		Add<GameControl>(Make("GameControl"));
		// The AudioSource and both sound scripts sit on one object.
		GameObject sound = Make("SoundSource");
		sound.AddComponent<AudioSource>();
		Add<SoundSource>(sound);
		Add<LoadAudio>(sound);

		// Tagged "player", the tag SemiUFO looks up every frame; it starts at (0, -9, 0) with a
		// 1-unit collider.
		GameObject ship = Thing("Player", "player", Quaternion.identity, 1f, 0f, -9f);
		ship.AddComponent<Renderer>();
		Player player = Add<Player>(ship);
		player.dan1 = Dan1();
		player.dan2 = Dan2();
		player.dan3 = Shot<Dan3>("Dan3", "d3", up);
		// Dan4 is built by hand because it carries its own Dbomb prefab, a shot with a collider of
		// side 5 instead of the 0.5 default.
		Dan4 dan4 = Add<Dan4>(Prefab(Thing("Dan4", "d4", up, 0.5f)));
		dan4.dbomb = Shot<Dbomb>("Dbomb", "dbomb", Quaternion.identity, 5f);
		player.dan4 = dan4.gameObject;
		player.baove = Child(ship, "Baove");
		player.baove.AddComponent<Renderer>();
		player.mBaove = Blanks(3);
		player.bonusdestroy = new GameObject[] { Ex(), Ex(), Ex() };
		player.exbig = ExBig();
		player.lefttrail = Child(ship, "LeftTrail");
		player.righttrail = Child(ship, "RightTrail");

		// The camera sits 5 units further back on z than the pause screen and buttons at z = -15.
		GameObject camera = Make("Main Camera", 0f, 0f, -20f);
		camera.AddComponent<Camera>();
		ControlPlayer control = Add<ControlPlayer>(camera);
		control.control = Make("Control");
		control.player = ship;

		GameObject pause = Thing("Pause", "Untagged", Quaternion.identity, 1f, 0f, 0f, -15f);
		pause.AddComponent<Renderer>();
		GameObject resume = Prefab(Button("Continue", 0f, 0f, true));
		// The exit button is parented under the resume prefab at (0, -3), so it is copied along
		// with resume, and ContinueGame.exit points at that copy.
		GameObject exit = Child(Button("Exit", 0f, 0f, true), resume, 0f, -3f);
		Add<ExitGame>(exit);
		Add<ContinueGame>(resume).exit = exit;
		Add<PauseGame>(pause).playcontinue = resume;

		GameObject image = Make("StarImage");
		image.AddComponent<Renderer>();
		Add<StarImage>(image).dan = Blanks(4);

		OperaSystem opera = Add<OperaSystem>(Make("OperaSystem"));
		// The save screen keeps its Name object and a Menu button 4 units below as children, so
		// they are copied with it.
		opera.gameover = Prefab(Text("GameOver", "GAME OVER"));
		Add<GameOver>(opera.gameover);
		opera.congratulation = Prefab(Text("Congratulation", ""));
		Add<congratulation>(opera.congratulation);
		opera.firework = Prefab(Make("Firework"));
		opera.savegame = Prefab(Make("SaveGame"));
		Add<NamePlayer>(Child(opera.savegame, "Name"));
		Add<ExitGame>(Child(Button("Menu", 0f, 0f, true), opera.savegame, 0f, -4f));
		opera.repeatgame = Prefab(Button("Menu", 0f, 0f, true));
		Add<ExitGame>(opera.repeatgame);

		RandomEnemies(Add<RandomEnemy>(Make("RandomEnemy")));
	}

	static void RandomEnemies(RandomEnemy r)
	{
		r.stage = Prefab(Text("Stage", ""));
		Add<Stage>(r.stage);
		// Meteors stays in the scene instead of becoming a prefab, and it starts inactive.
		r.meteors = Make("Meteors");
		r.meteors.SetActive(false);
		r.diabay1opera = Diabay1Opera();
		r.diabay2opera = Diabay2Opera();
		// The two asteroid prefabs differ only in collider side: 1 and 1.5.
		r.thienthach1 = ThienThach(1f);
		r.thienthach3 = ThienThach(1.5f);
		r.diabay3opera = Diabay3Opera();
		// Each call builds its own body and DanEnemy4, so the colours share no prefab.
		r.qv1operaBlue = Quaivat1Opera(Body<Quaivat1Blue>());
		r.qv1operaYellow = Quaivat1Opera(Body<Quaivat1Yellow>());
		r.qv1operaRed = Quaivat1Opera(Body<Quaivat1Red>());
		// The purple mover has its own script type, so it repeats Quaivat1Opera's steps by hand:
		// turned down, then a body and a DanEnemy4 at 90 degrees.
		Quaivat1OperaPurple purple1 = Add<Quaivat1OperaPurple>(Prefab(Make("Quaivat1OperaPurple")));
		purple1.transform.rotation = down;
		purple1.quaivat1 = Body<Quaivat1Purple>();
		purple1.danenemy4 = DanEnemy4(90f);
		r.qv1operaPurple = purple1.gameObject;
		r.qv2operaBlue = Quaivat2Opera(Body<Quaivat2Blue>());
		r.qv2operaYellow = Quaivat2Opera(Body<Quaivat2Yellow>());
		r.qv2operaRed = Quaivat2Opera(Body<Quaivat2Red>());
		Quaivat2OperaPurple purple2 = Add<Quaivat2OperaPurple>(Prefab(Make("Quaivat2OperaPurple")));
		purple2.quaivat2 = Body<Quaivat2Purple>();
		purple2.danenemy3 = DanEnemy3();
		r.qv2operaPurple = purple2.gameObject;
		r.qv3operaBlue = Quaivat3Opera(Quaivat3<Quaivat3Blue>());
		r.qv3operaYellow = Quaivat3Opera(Quaivat3<Quaivat3Yellow>());
		r.qv3operaRed = Quaivat3Opera(Quaivat3<Quaivat3Red>());
		r.qv3operaPurple = Quaivat3Opera(Quaivat3<Quaivat3Purple>());
		// Hit points, and the stage each boss hands on when it dies: 30 and 2, 40 and 3, 50 and 4,
		// 60 and 5.
		r.semiUFO1 = SemiUFO("semiUFO1", 30, 2);
		r.semiUFO13 = SemiUFO("semiUFO13", 40, 3);
		r.semiUFO2 = SemiUFO("semiUFO2", 50, 4);
		r.semiUFO23 = SemiUFO("semiUFO23", 60, 5);
		// Three asteroid bodies at x = -2, 0 and 2 share one group, and each gets its own Star.
		r.bnThienthach = Formation<BNThienThach>(true, q => q.star = Star(), -2f, 0f, 2f);
		r.bnQuaivat1opera = Formation<BNQuaivat1>(true, q => {
			q.star = Star();
			q.danenemy4 = DanEnemy4(90f);
		}, -2f, 0f, 2f);
		// Four movers with no colliders sit at x = -11.5, -10, 10 and 11.5, each with its own blue
		// body and DanEnemy3.
		r.bnQuaivat2opera = Formation<BNQuaivatLeftRight>(false, q => {
			q.star = Star();
			q.quaivat2 = Body<Quaivat2Blue>();
			q.danenemy3 = DanEnemy3();
		}, -11.5f, -10f, 10f, 11.5f);
		// The two halves are separate prefabs held by reference, not children of bn, so each one
		// is copied on its own.
		BNDiabay1Opera bn = Add<BNDiabay1Opera>(Prefab(Make("BNDiabay1Opera")));
		BNDiabay11 bn11 = Add<BNDiabay11>(Prefab(Make("BNDiabay11")));
		BNDiabay12 bn12 = Add<BNDiabay12>(Prefab(Make("BNDiabay12")));
		bn11.diabay1 = Body<Diabay1>();
		bn11.star = Star();
		bn12.diabay1 = Body<Diabay1>();
		bn12.star = Star();
		bn.bndiabay11 = bn11.gameObject;
		bn.bndiabay12 = bn12.gameObject;
		r.bnDiabay1opera = bn.gameObject;

		Diabay1Bonus d1 = Add<Diabay1Bonus>(Prefab(Make("Diabay1Bonus")));
		d1.diabay1 = Body<Diabay1>();
		// Bonus writes the two new prefabs straight into d1's fields through ref and returns d1's
		// object.
		r.diabay1Baove = Bonus(d1, ref d1.imagebonus, ref d1.baovebonus);
		Diabay2Bonus d2 = Add<Diabay2Bonus>(Prefab(Make("Diabay2Bonus")));
		d2.diabay2 = Diabay2();
		r.diabay2Baove = Bonus(d2, ref d2.imagebonus, ref d2.baovebonus);
		Diabay3Bonus d3 = Add<Diabay3Bonus>(Prefab(Make("Diabay3Bonus")));
		d3.diabay3 = Body<Diabay3>();
		d3.a = Prefab(Make("a"));
		d3.danenemy2 = DanEnemy2(0f);
		r.diabay3Baove = Bonus(d3, ref d3.imagebonus, ref d3.baovebonus);
		r.qv1BaoveBlue = Qv1Bonus(Body<Quaivat1Blue>());
		r.qv1BaoveYellow = Qv1Bonus(Body<Quaivat1Yellow>());
		r.qv1BaoveRed = Qv1Bonus(Body<Quaivat1Red>());
		r.qv2BaoveBlue = Qv2Bonus(Body<Quaivat2Blue>());
		r.qv2BaoveYellow = Qv2Bonus(Body<Quaivat2Yellow>());
		r.qv2BaoveRed = Qv2Bonus(Body<Quaivat2Red>());
		r.qv3BaoveBlue = Qv3Bonus(Quaivat3<Quaivat3Blue>());
		r.qv3BaoveYellow = Qv3Bonus(Quaivat3<Quaivat3Yellow>());
		r.qv3BaoveRed = Qv3Bonus(Quaivat3<Quaivat3Red>());
		// Has to come after the lines that set diabay2opera, qv1operaPurple, qv3operaPurple and
		// diabay2Baove, because FinalUFO copies those references.
		r.finalUFO = FinalUFO(r);
	}

	static GameObject Diabay1Opera()
	{
		// Mover returns the object, so GetComponent fetches the script that Mover just added in
		// order to fill its fields.
		Diabay1Opera o = Mover<Diabay1Opera>(Quaternion.identity).GetComponent<Diabay1Opera>();
		o.diabay1 = Body<Diabay1>();
		return o.gameObject;
	}

	static GameObject Diabay2Opera()
	{
		Diabay2Opera o = Mover<Diabay2Opera>(Quaternion.identity).GetComponent<Diabay2Opera>();
		o.diabay2 = Diabay2();
		return o.gameObject;
	}

	static GameObject Diabay2()
	{
		// A Diabay2 body also carries Diabay2Dan, which gets its own DanEnemy1 prefab tagged
		// "dane".
		GameObject body = Body<Diabay2>();
		Add<Diabay2Dan>(body).danenemy1 = Shot<DanEnemy1>("DanEnemy1", "dane", Quaternion.identity);
		return body;
	}

	static GameObject Diabay3Opera()
	{
		Diabay3Opera o = Mover<Diabay3Opera>(Quaternion.identity).GetComponent<Diabay3Opera>();
		o.diabay3 = Body<Diabay3>();
		o.a = Prefab(Make("a"));
		o.danenemy2 = DanEnemy2(0f);
		return o.gameObject;
	}

	static GameObject ThienThach(float size)
	{
		// Tagged "qv" like enemy bodies, but it gets no renderer.
		GameObject g = Prefab(Thing("ThienThach", "qv", Quaternion.identity, size));
		Add<ThienThach>(g);
		return g;
	}

	static GameObject Quaivat1Opera(GameObject body)
	{
		Quaivat1Opera o = Mover<Quaivat1Opera>(down).GetComponent<Quaivat1Opera>();
		o.quaivat1 = body;
		o.danenemy4 = DanEnemy4(90f);
		return o.gameObject;
	}

	static GameObject Quaivat2Opera(GameObject body)
	{
		Quaivat2Opera o = Mover<Quaivat2Opera>(Quaternion.identity).GetComponent<Quaivat2Opera>();
		o.quaivat2 = body;
		o.danenemy3 = DanEnemy3();
		return o.gameObject;
	}

	static GameObject Quaivat3Opera(GameObject body)
	{
		Quaivat3Opera o = Mover<Quaivat3Opera>(down).GetComponent<Quaivat3Opera>();
		o.quaivat3 = body;
		return o.gameObject;
	}

	// A Quaivat3 body with its beam, a child DanEnemy5 whose animation starts off.
	static GameObject Quaivat3<T>() where T : MonoBehaviour, new()
	{
		GameObject body = Body<T>();
		// The beam is made by Thing and is never registered, so it exists only inside the body
		// prefab, at the body's origin.
		GameObject beam = Child(Thing("DanEnemy5", "dane2", Quaternion.identity, 1f), body, 0f, 0f);
		beam.AddComponent<Animator>().enabled = false;
		Add<DanEnemy5>(beam);
		// The field is found by name, so every T needs a public field called danenemy5; without
		// one GetField gives null and the call throws.
		typeof(T).GetField("danenemy5").SetValue(body.GetComponent<T>(), beam);
		return body;
	}

	static GameObject Qv1Bonus(GameObject body)
	{
		Qv1Bonus b = Add<Qv1Bonus>(Prefab(Make("Qv1Bonus")));
		// Turned down like Quaivat1Opera and filled the same way before Bonus adds the shield
		// prefabs.
		b.transform.rotation = down;
		b.quaivat1 = body;
		b.danenemy4 = DanEnemy4(90f);
		return Bonus(b, ref b.imagebonus, ref b.baovebonus);
	}

	static GameObject Qv2Bonus(GameObject body)
	{
		Qv2Bonus b = Add<Qv2Bonus>(Prefab(Make("Qv2Bonus")));
		b.quaivat2 = body;
		b.danenemy3 = DanEnemy3();
		return Bonus(b, ref b.imagebonus, ref b.baovebonus);
	}

	static GameObject Qv3Bonus(GameObject body)
	{
		Qv3Bonus b = Add<Qv3Bonus>(Prefab(Make("Qv3Bonus")));
		b.quaivat3 = body;
		return Bonus(b, ref b.imagebonus, ref b.baovebonus);
	}

	// A carrier's shield picture, and the shield that it drops when its body is killed.
	static GameObject Bonus(MonoBehaviour carrier, ref GameObject imagebonus, ref GameObject baovebonus)
	{
		// Each call makes a fresh pair, so no two carriers share a picture or a shield.
		imagebonus = Prefab(Make("ImageBonus"));
		imagebonus.AddComponent<Renderer>();
		Add<ImageBonus>(imagebonus).baove = Blanks(3);
		baovebonus = Prefab(Thing("BaoveBonus", "Untagged", up, 1f));
		baovebonus.AddComponent<Renderer>();
		BaoveBonus shield = Add<BaoveBonus>(baovebonus);
		shield.bonusbaove = new GameObject[] { Ex(), Ex(), Ex() };
		shield.baove = Blanks(3);
		return carrier.gameObject;
	}

	// A stage boss: its hit points, and the stage that its death starts.
	static GameObject SemiUFO(string name, int hp, int stage)
	{
		GameObject g = Prefab(Thing(name, "qv", Quaternion.identity, 1f));
		// Widens the cube collider from Thing to 3 by 1.5 by 1.
		g.GetComponent<BoxCollider>().size = new Vector3(3f, 1.5f, 1f);
		g.AddComponent<Renderer>();
		SemiUFO boss = Add<SemiUFO>(g);
		boss.hp = hp;
		boss.stage = stage;
		boss.exbig = ExBig();
		boss.danenemy6 = Shot<DanEnemy6>("DanEnemy6", "dane", Quaternion.identity);
		// A chain of separate prefabs: the boss spawns saucer copies, each saucer holds a dive
		// prefab, and each dive holds a Diabay1 body.
		Diabay12OperaPlayer saucer = Add<Diabay12OperaPlayer>(Prefab(Make("Diabay12OperaPlayer")));
		Diabay12Opera dive = Add<Diabay12Opera>(Prefab(Make("Diabay12Opera")));
		dive.diabay1 = Body<Diabay1>();
		saucer.diabay12opera = dive.gameObject;
		boss.diabay12operaPlayer = saucer.gameObject;
		return g;
	}

	static GameObject FinalUFO(RandomEnemy r)
	{
		FinalUFOOpera o = Add<FinalUFOOpera>(Prefab(Make("FinalUFOOpera")));
		GameObject body = Prefab(Thing("FinalUFO", "qv", Quaternion.identity, 1f));
		body.GetComponent<BoxCollider>().size = new Vector3(4f, 2f, 1f);
		body.AddComponent<Renderer>();
		FinalUFO ufo = Add<FinalUFO>(body);
		// Blood sits 1.5 units above the body's origin; nap and the beam sit at the origin, both
		// with their animators off.
		ufo.blood = Child(Make("Blood"), body, 0f, 1.5f);
		ufo.nap = Child(Make("Nap"), body, 0f, 0f);
		ufo.nap.AddComponent<Animator>().enabled = false;
		ufo.danenemy5 = Child(Thing("DanEnemy5", "dane2", Quaternion.identity, 1f), body, 0f, 0f);
		ufo.danenemy5.AddComponent<Animator>().enabled = false;
		Add<DanEnemy5>(ufo.danenemy5);
		// Three DanEnemy4 prefabs turned 90, 70 and 110 degrees about z, and below them three
		// DanEnemy2 at 0, 20 and -20.
		ufo.danenemy4 = DanEnemy4(90f);
		ufo.danenemy41 = DanEnemy4(70f);
		ufo.danenemy42 = DanEnemy4(110f);
		ufo.danenemy2 = DanEnemy2(0f);
		ufo.danenemy21 = DanEnemy2(20f);
		ufo.danenemy22 = DanEnemy2(-20f);
		ufo.a = Blanks(2);
		ufo.b = Blanks(2);
		ufo.exbig = ExBig();
		ufo.score000 = Ex();
		// The opera is returned, not the body; the body is reached through o.finalufo.
		o.finalufo = body;
		o.danenemy1 = Shot<DanEnemy1>("DanEnemy1", "dane", Quaternion.identity);
		o.danenemy4 = DanEnemy4(90f);
		o.diabay2opera = r.diabay2opera;
		o.qv1operaPurple = r.qv1operaPurple;
		o.qv3operaPurple = r.qv3operaPurple;
		o.diabay2Baove = r.diabay2Baove;
		return o.gameObject;
	}

	// An empty group, cleared after a while, of members that drop a star when all are killed:
	// enemy bodies themselves, or movers of bodies of their own.
	static GameObject Formation<T>(bool bodies, System.Action<T> set, params float[] xs) where T : MonoBehaviour, new()
	{
		// Only the group is registered; each entry in xs places one unregistered member under it
		// at (x, 0), and set then fills that member's fresh script.
		GameObject group = Prefab(Make("BN" + typeof(T).Name));
		Add<DestroyBN>(group);
		foreach (float x in xs) {
			// A true bodies value gives a member tagged "qv" with a 1-unit collider, and false
			// gives a bare object; both are named after T.
			GameObject member = bodies ? Thing(typeof(T).Name, "qv", Quaternion.identity, 1f) : Make(typeof(T).Name);
			set(Add<T>(Child(member, group, x, 0f)));
		}
		return group;
	}

	static GameObject Star()
	{
		GameObject g = Prefab(Thing("Star", "Untagged", up, 1f));
		g.AddComponent<Renderer>();
		Add<Star>(g).starbonus = new GameObject[] { Ex(), Ex(), Ex() };
		return g;
	}

	static GameObject Dan1()
	{
		GameObject g = Shot<Dan1>("Dan1", "d1", up);
		Add<Dan1Sound>(g);
		return g;
	}

	// A fan of Dan1 bullets.
	static GameObject Dan2()
	{
		GameObject g = Prefab(Make("Dan2"));
		Add<Dan2>(g);
		// a runs -30, -15, 0, 15, 30 and makes five bullets; these steps are exact in float, so 30
		// is reached.
		for (float a = -30f; a <= 30f; a += 15f) {
			// Shot registers each bullet and Child then removes it, so only the Dan2 root is
			// registered and the bullets are copied with it.
			Child(Shot<Dan1>("Dan1", "d1", Quaternion.Euler(a - 90f, 90f, 0f)), g, 0f, 0f);
		}
		return g;
	}

	static GameObject DanEnemy2(float angle) { return Shot<DanEnemy2>("DanEnemy2", "dane", Quaternion.Euler(0f, 0f, angle)); }
	static GameObject DanEnemy3() { return Shot<DanEnemy3>("DanEnemy3", "dane", up); }
	static GameObject DanEnemy4(float angle) { return Shot<DanEnemy4>("DanEnemy4", "dane", Quaternion.Euler(0f, 0f, angle)); }

	static GameObject Shot<T>(string name, string tag, Quaternion rotation, float size = 0.5f) where T : MonoBehaviour, new()
	{
		GameObject g = Prefab(Thing(name, tag, rotation, size));
		Add<T>(g);
		return g;
	}

	/// <summary>
	/// No tag and no collider; the rotation is set before the script is added.
	/// </summary>
	static GameObject Mover<T>(Quaternion rotation) where T : MonoBehaviour, new()
	{
		GameObject g = Prefab(Make(typeof(T).Name));
		g.transform.rotation = rotation;
		Add<T>(g);
		return g;
	}

	// An enemy body: tagged "qv", with its collider and its explosion.
	static GameObject Body<T>() where T : MonoBehaviour, new()
	{
		// The renderer comes first, then the script; Add gives the script an explosion prefab if
		// it has an exdiabay, exquaivat or exthienthach field.
		GameObject g = Prefab(Thing(typeof(T).Name, "qv", Quaternion.identity, 1f));
		g.AddComponent<Renderer>();
		Add<T>(g);
		return g;
	}

	static GameObject ExBig()
	{
		// A three-step explosion chain of prefabs: ExBig holds ExBig2, which holds a plain
		// explosion.
		GameObject g = Prefab(Make("ExBig"));
		GameObject g2 = Prefab(Make("ExBig2"));
		Add<ExTime1>(g).exbigtime2 = g2;
		Add<ExTime2>(g2).exbigtime3 = Ex();
		return g;
	}

	static GameObject Ex()
	{
		GameObject g = Prefab(Make("Explosion"));
		Add<DestroyEx>(g);
		return g;
	}

	static GameObject Button(string name, float x, float y, bool on)
	{
		GameObject g = Thing(name, "Untagged", Quaternion.identity, 1f, x, y, -15f);
		g.GetComponent<BoxCollider>().size = new Vector3(4f, 1f, 1f);
		// The collider works only when on is true.
		g.GetComponent<BoxCollider>().enabled = on;
		return g;
	}

	static GameObject Text(string name, string text)
	{
		GameObject g = Make(name);
		g.AddComponent<GUIText>().text = text;
		return g;
	}

	static GameObject Thing(string name, string tag, Quaternion rotation, float size, float x = 0f, float y = 0f, float z = 0f)
	{
		GameObject g = Make(name, x, y, z);
		g.tag = tag;
		g.transform.rotation = rotation;
		// A cube collider of side size; callers add renderers where they need them.
		g.AddComponent<BoxCollider>().size = new Vector3(size, size, size);
		return g;
	}

	static GameObject Make(string name, float x = 0f, float y = 0f, float z = 0f)
	{
		GameObject g = new GameObject(name);
		g.transform.position = new Vector3(x, y, z);
		return g;
	}

	static GameObject Child(GameObject parent, string name) { return Child(Make(name), parent, 0f, 0f); }

	static GameObject Child(GameObject g, GameObject parent, float x, float y)
	{
		// Removed so that an object parented into another is copied with its parent and is not
		// also registered alone; removing an object that is not in the list does nothing.
		prefabs.Remove(g);
		g.transform.parent = parent.transform;
		// Set after parenting, so the offset is measured from the parent, with z always 0.
		g.transform.localPosition = new Vector3(x, y, 0f);
		return g;
	}

	static GameObject Prefab(GameObject g)
	{
		prefabs.Add(g);
		return g;
	}

	static Material[] Blanks(int n)
	{
		Material[] m = new Material[n];
		for (int i = 0; i < n; i++) {
			m[i] = blank;
		}
		return m;
	}

	// A script with blank art and sound: clips, materials, leg renderers and explosions.
	static T Add<T>(GameObject g) where T : MonoBehaviour, new()
	{
		T script = g.AddComponent<T>();
		// Every public field of T is checked, and the type rules come first, so a Material field
		// named chan1 would still get the blank material.
		foreach (FieldInfo f in typeof(T).GetFields()) {
			if (f.FieldType == typeof(AudioClip)) {
				f.SetValue(script, silence);
			} else if (f.FieldType == typeof(Material)) {
				f.SetValue(script, blank);
			} else if (f.Name == "chan1" || f.Name == "chan2") {
				// Each chan1 or chan2 field gets its own child named after the field, with a
				// renderer.
				GameObject leg = Child(g, f.Name);
				leg.AddComponent<Renderer>();
				f.SetValue(script, leg);
			} else if (f.Name == "exdiabay" || f.Name == "exquaivat" || f.Name == "exthienthach") {
				f.SetValue(script, Ex());
			}
		}
		return script;
	}
}
