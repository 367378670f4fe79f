/*
 * Register maps each scene name and every hole prefab name to a builder that Host calls. The
 * builders make GameObjects by hand with Make, Label, Picture and Box, and set the game scripts'
 * fields directly, or through Wire by reflection where the field may be non-public. Panels,
 * scrolls, the shop window, tutorial containers and the pop-up window are created inactive and
 * stay hidden until game code activates them. Sprites are bare named objects, so Player.Screen can
 * print their names.
 */
using System.Reflection;
using Facebook.Unity.Example;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the objects each scene and the hole prefab would hold, with plain placeholders for art,
/// and wires them to the game's scripts as the scenes would.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Gives the spelled-out words that build the picker field names CourseOneText through
    /// CourseNineText in Scroll.
    /// </summary>
    static readonly string[] Numbers = { "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine" };

    public static void Register()
    {
        Host.RegisterScene("Main_Menu", MainMenu);
        Host.RegisterScene("PlaySelect", PlaySelect);
        Host.RegisterScene("LevelSelect", LevelSelect);
        Host.RegisterScene("GamePlay", GamePlay);
        // Each of the four menu scenes gets one object carrying only its menu script.
        Host.RegisterScene("AccessTokenMenu", () => Make("Menu").AddComponent<AccessTokenMenu>());
        Host.RegisterScene("AppEvents", () => Make("Menu").AddComponent<AppEvents>());
        Host.RegisterScene("AppLinks", () => Make("Menu").AddComponent<AppLinks>());
        Host.RegisterScene("Pay", () => Make("Menu").AddComponent<Pay>());
        // Four courses times nine series times nine holes registers 324 names, such as "EasyC7",
        // all built by the same Hole recipe.
        foreach (string course in new[] { "Hole", "Easy", "Med", "Hard" })
        {
            foreach (char series in "ABCDEFGHI")
            {
                for (int hole = 1; hole <= 9; hole++)
                {
                    string name = course + series + hole;
                    // name is declared inside the loop, so each lambda captures its own value;
                    // capturing the shared for variable hole would leave every lambda with its
                    // final value.
                    Host.RegisterPrefab(name, () => Hole(name));
                }
            }
        }
    }

    static void MainMenu()
    {
        Make("Menu").AddComponent<GUIMainMenu>();
        // The pop-up manager comes before the ad listener in the main menu, the same helper that
        // GamePlay uses.
        PopUps();
        Make("MasterAdListener").AddComponent<MasterAdListener>();
    }

    static void PlaySelect()
    {
        GUIPlaySelect select = Make("PlaySelect").AddComponent<GUIPlaySelect>();
        // Both columns are children of PlaySelect, offset 105 to the left and 100 to the right.
        GameObject left = Make("LeftColumn", select.gameObject);
        GameObject right = Make("RightColumn", select.gameObject);
        left.transform.localPosition = new Vector3(-105, 0, 0);
        right.transform.localPosition = new Vector3(100, 0, 0);
        Wire(select, "leftColumn", left.transform);
        Wire(select, "rightColumn", right.transform);
        select.cpTotalText = Label("CoursePlayTotal", left);
        select.HoleOneText = Label("HoleNOneTotal", left);
        select.cptwoTotalText = Label("CoursePlay2Total", right);
        select.MoveText = Label("MovementTotal", right);
        select.CourseOneScroll = Scroll<CPCourse>("CoursePlayScroll");
        select.CourseTwoScroll = Scroll<CPTwoCourse>("CoursePlay2Scroll");
        select.HoleOneScroll = Scroll<HoleOneCourse>("HoleNOneScroll");
        select.MovementScroll = Scroll<MoveCourse>("MovementScroll");
    }

    /// <summary>
    /// An inactive scroll holding a course picker and its nine labels.
    /// </summary>
    static GameObject Scroll<T>(string name) where T : Component, new()
    {
        // The scroll is a root object, not a child of PlaySelect.
        GameObject scroll = Make(name);
        T picker = scroll.AddComponent<T>();
        for (int i = 0; i < 9; i++)
        {
            // For example, i = 0 wires CourseOneText to a label object named Course1.
            Wire(picker, "Course" + Numbers[i] + "Text", Label("Course" + (i + 1), scroll));
        }
        // It is deactivated only after the picker and all nine labels exist.
        scroll.SetActive(false);
        return scroll;
    }

    static void LevelSelect()
    {
        GUILevel level = Make("LevelSelect").AddComponent<GUILevel>();
        // The title label and both sprites are set through Wire, since their fields may be
        // non-public.
        Wire(level, "seriesTitleMesh", Label("Title", level.gameObject));
        Wire(level, "BlankStarSprite", new Sprite { name = "blank star" });
        Wire(level, "ButtonLock", new Sprite { name = "lock" });
        // Nine holes with three stars each gives 27 star images.
        level.levels = new Button[9];
        level.levelSprites = new Image[9];
        level.textLevel = new Text[9];
        level.stars = new Image[27];
        for (int hole = 0; hole < 9; hole++)
        {
            GameObject button = Make("Hole" + (hole + 1), level.gameObject);
            level.levels[hole] = button.AddComponent<Button>();
            level.levelSprites[hole] = Picture(button, "hole button");
            level.textLevel[hole] = Label("Number" + (hole + 1), button, (hole + 1).ToString());
            // Hole index h owns stars 3h to 3h+2, so the third button, Hole3, holds Star7 to
            // Star9.
            for (int star = hole * 3; star < hole * 3 + 3; star++)
            {
                level.stars[star] = Picture(Make("Star" + (star + 1), button), "star");
            }
        }
    }

    static void GamePlay()
    {
        // The store, purchaser and game-start scripts each get a bare object of their own.
        Make("StoreManager").AddComponent<StoreManager>();
        Make("Purchaser").AddComponent<Purchaser>();
        Make("GameStart").AddComponent<GameStart>();
        GameObject canvas = Make("Canvas");
        GUIControl gui = canvas.AddComponent<GUIControl>();

        gui.skyCam = Make("SkyCam");
        // The sky camera is told apart only by its tag "birdsEyeCam".
        gui.skyCam.tag = "birdsEyeCam";
        gui.mainCam = Make("PlayCam");
        gui.mainCam.transform.position = new Vector3(0, 3, -6);
        gui.mainCam.AddComponent<TwoXOrbitGesture>();
        gui.mainCam.AddComponent<CameraFilterPack_Distortion_Water_Drop>().enabled = false;
        // The play camera starts inactive, and its water-drop effect starts disabled.
        gui.mainCam.SetActive(false);

        GameObject hud = Make("HUD", canvas);
        gui.parTextMesh = Label("Par", hud);
        gui.threeStarText = Label("ThreeStars", hud);
        gui.twoStarText = Label("TwoStars", hud);
        gui.oneStarText = Label("OneStar", hud);
        gui.bestTextMesh = Label("Best", hud);
        gui.shotTextMesh = Label("Shots", hud);
        gui.retryTextMesh = Label("Retries", hud);
        gui.jumpTextMesh = Label("Jumps", hud);
        GameObject buttons = Make("Buttons", canvas);
        gui.hitButtonObject = Make("HitButton", buttons);
        gui.jumpButtonObject = Make("JumpButton", buttons);
        // guiObjects holds the HUD and button groups.
        gui.guiObjects = new[] { hud, buttons };
        gui.totalStarText = Label("TotalStars", canvas);
        gui.KillSkyButton = Make("KillSkyButton", canvas);
        // The kill-cam prompt is a child of the KillSkyButton object.
        gui.KillCamText = Label("KillCamText", gui.KillSkyButton, "Tap Anywhere To End");

        // Each panel starts inactive with a caption label named after it plus "Text".
        gui.finishGO = Panel("FinishPanel", canvas, "Hole Complete!");
        gui.failGO = Panel("FailPanel", canvas, "Too Many Shots");
        gui.splashImage = Panel("Splash", canvas, "Splash!");
        gui.ballBG = Panel("BallBG", canvas, "");
        gui.JumpStore = Panel("JumpStore", canvas, "Out of jumps? Buy 30, go unlimited or watch a video");
        gui.RetryStore = Panel("RetryStore", canvas, "Out of retries? Buy 30, go unlimited or watch a video");
        gui.inGameGO = Panel("PauseMenu", canvas, "Paused");
        // The three sliders are children of the pause panel, so they are active only while it is,
        // and Wire sets their fields.
        Wire(gui, "musicSlider", Make("MusicSlider", gui.inGameGO).AddComponent<Slider>());
        Wire(gui, "soundSlider", Make("SoundSlider", gui.inGameGO).AddComponent<Slider>());
        Wire(gui, "aimSlider", Make("AimSlider", gui.inGameGO).AddComponent<Slider>());

        gui.ballStore = Panel("BallStore", canvas, "");
        gui.shopNameText = Label("ShopName", gui.ballStore);
        GameObject window = Make("ShopWindow", gui.ballStore);
        Shop shop = window.AddComponent<Shop>();
        ShopPanel panels = window.AddComponent<ShopPanel>();
        shop.Window = window;
        panels.ballsPanel = Make("BallsPanel", window);
        panels.laserPanel = Make("LaserPanel", window);
        // With i from 0 to 3, buttons com.gm.ball1 to 4 go in the balls panel; with i from 4 to 7,
        // i - 3 gives com.gm.laser1 to 4 in the laser panel. The object names are the ids that
        // Shop.UpdateAccessories checks.
        shop.productButtons = new Button[8];
        for (int i = 0; i < 8; i++)
        {
            string product = i < 4 ? "com.gm.ball" + (i + 1) : "com.gm.laser" + (i - 3);
            shop.productButtons[i] = Make(product, i < 4 ? panels.ballsPanel : panels.laserPanel).AddComponent<Button>();
        }
        // The shop window is hidden inside the already inactive BallStore panel.
        window.SetActive(false);

        PopUps();
        Tutorial<GUITut>("GUITut", "Drag back from the ball to aim, let go to shoot");
        GUITut1 jumpTutorial = Tutorial<GUITut1>("GUITut1", "Jump shots fly over walls and water");
        // The exit button sits under the jump tutorial's root object, not under its hidden
        // container.
        jumpTutorial.exitButton = Make("ExitButton", jumpTutorial.gameObject);
        GameObject windmill = Make("Windmill");
        windmill.AddComponent<Animation>();
        windmill.AddComponent<wrapmode>();
    }

    /// <summary>
    /// The hole prefab, one plain recipe for every name: the ball on a tee, the hole straight
    /// ahead, water to the right and a jump booster with a drone on it to the left.
    /// </summary>
    public static GameObject Hole(string name)
    {
        // Every prefab name gets the same layout; only the name and the par differ.
        GameObject root = Make(name);
        Level level = root.AddComponent<Level>();
        level.levName = name;
        // The next-to-last character is the series letter, since every registered name ends in a
        // single digit; "EasyC7" gives 'C'.
        char series = name[name.Length - 2];
        // Par is 2 for Easy, Med and Hard series A to C, and 3 otherwise, including every "Hole"
        // name: HardB4 gives 2, MedD1 gives 3, HoleA1 gives 3.
        level.par = !name.StartsWith("Hole") && series <= 'C' ? 2 : 3;
        level.cameraAnimator = Make("CameraPath", root).AddComponent<CameraPathAnimator>();

        GameObject ball = Make("Ball", root);
        ball.tag = "ball";
        // The ball is tagged "ball", has a rigidbody with drag 1.5, and has a 0.2-unit trigger box
        // at the root's origin.
        ball.AddComponent<Rigidbody>().drag = 1.5f;
        Box(ball, Vector3.zero, new Vector3(0.2f, 0.2f, 0.2f));
        ball.AddComponent<ballControl>();

        // The hole is 10 units ahead on z and tagged "hole".
        Box(Make("Hole", root), new Vector3(0, 0, 10), new Vector3(1, 1, 1)).tag = "hole";
        // The water lies 4 to the right and 6 ahead; the booster mirrors it at x -4, and the drone
        // sits at the booster's position.
        Box(Make("Water", root), new Vector3(4, 0, 6), new Vector3(4, 2, 6)).AddComponent<GameOverTrigger>();
        Box(Make("JumpBooster", root), new Vector3(-4, 0, 6), new Vector3(2, 1, 2)).AddComponent<JumpBooster>();
        GameObject drone = Make("Drone", root);
        drone.tag = "Drone";
        drone.transform.localPosition = new Vector3(-4, 0, 6);
        drone.AddComponent<Rigidbody>();
        // The drone's collider skips Box, so it is neither a trigger nor sized.
        drone.AddComponent<Collider>();
        return root;
    }

    static GameObject Box(GameObject go, Vector3 position, Vector3 size)
    {
        go.transform.localPosition = position;
        // Every collider made by Box is a trigger with the given size.
        Collider box = go.AddComponent<Collider>();
        box.isTrigger = true;
        box.size = size;
        return go;
    }

    static void PopUps()
    {
        PopUpsManger manager = Make("PopUps").AddComponent<PopUpsManger>();
        PopUpWindow window = Make("PopUpWindow", manager.gameObject).AddComponent<PopUpWindow>();
        window.title = Label("PopUpTitle", window.gameObject);
        window.description = Label("PopUpText", window.gameObject);
        window.noButton = Make("NoButton", window.gameObject);
        // The window is deactivated before it is handed to the manager, so it stays hidden until
        // Show.
        window.gameObject.SetActive(false);
        manager.window = window;
    }

    static T Tutorial<T>(string name, string text) where T : Component, new()
    {
        // The tutorial's root object stays active while its container is hidden; guiTut and
        // tutContain are set through Wire.
        GameObject tut = Make(name);
        T script = tut.AddComponent<T>();
        GameObject contain = Make("TutContain", tut);
        Label(name + "Text", contain, text);
        contain.SetActive(false);
        Wire(script, "guiTut", tut);
        Wire(script, "tutContain", contain);
        return script;
    }

    static GameObject Panel(string name, GameObject parent, string text)
    {
        GameObject panel = Make(name, parent);
        // An empty caption adds no label, as for BallBG and BallStore.
        if (text != "")
        {
            Label(name + "Text", panel, text);
        }
        panel.SetActive(false);
        return panel;
    }

    static GameObject Make(string name, GameObject parent = null)
    {
        GameObject go = new GameObject(name);
        if (parent != null)
        {
            // Without a parent, the object stays at the scene root.
            go.transform.parent = parent.transform;
        }
        return go;
    }

    static Text Label(string name, GameObject parent, string text = "")
    {
        Text label = Make(name, parent).AddComponent<Text>();
        // Labels made without text are skipped by Player.Screen until the game fills them.
        label.text = text;
        return label;
    }

    static Image Picture(GameObject go, string sprite)
    {
        Image image = go.AddComponent<Image>();
        image.sprite = new Sprite { name = sprite };
        return image;
    }

    /// <summary>
    /// Sets a serialized field, public or not, as a scene file would.
    /// </summary>
    static void Wire(object target, string field, object value)
    {
        // The field name must match exactly; when no such field exists, GetField returns null and
        // the SetValue call throws.
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
    }
}
