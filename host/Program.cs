// The start: does the Unity player's part for this client and no more. It sets the data
// folders, builds the objects of the first scene and of each scene that Application.LoadLevel
// asks for (its scene logic component and the widgets its public fields name), and runs the
// player loop until the game quits or the frame count given on the command line runs out, taking
// typed commands from standard input (Commands.cs). Scenes are not written: each scene holds its
// logic with blank widgets, and the login scene its LoginRoot prefab (data/Resources, Prefab.cs).
using System;
using System.IO;
using System.Reflection;
using Games.GlobeDefine;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Host
{
    public static class Program
    {
        // Usage: Game [--frames N] [--persistent DIR] [--streaming DIR] < typed commands (Commands.cs)
        public static int Main(string[] args)
        {
            int frames = -1;
            string persistent = null, streaming = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--frames") frames = int.Parse(args[i + 1]);
                else if (args[i] == "--persistent") persistent = args[i + 1];
                else if (args[i] == "--streaming") streaming = args[i + 1];
            }
            string data = Path.Combine(FindRoot(), "data");
            if (persistent == null)
                persistent = Path.Combine(Path.GetTempPath(), "game-persistent");
            Directory.CreateDirectory(persistent);
            Start(data, persistent, streaming ?? Path.Combine(data, "StreamingAssets"));
            Commands commands = new Commands(Console.Out);
            commands.StartReading(Console.In);
            string tip = null;
            bool done = false;
            for (int n = 0; n != frames && !EnginePlayer.QuitRequested; n++)
            {
                commands.Step();
                EnginePlayer.Frame(1f / 30f);
                tip = ShowTip(tip);
                if (!done && commands.InputEnded && commands.Done)
                {
                    done = true;
                    Console.WriteLine("[host] typed commands done");
                }
                System.Threading.Thread.Sleep(5);
            }
            return 0;
        }

        // Sets the data folders, hands scene loading to Scenes.Build and builds the launch scene.
        public static void Start(string data, string persistent, string streaming)
        {
            EnginePlayer.SetPaths(data, streaming, persistent, Path.Combine(data, "Resources"));
            EnginePlayer.SceneLoader = Scenes.Build;
            Scenes.Build((int)SCENE_DEFINE.SCENE_LAUNCH);
        }

        // Nothing is drawn, so the launch scene's loading tip is printed when it changes.
        static string ShowTip(string shown)
        {
            UILabel label = Scenes.LaunchTip;
            if (label == null || label.text == shown) return shown;
            Console.WriteLine("[tip] " + label.text);
            return label.text;
        }

        // The folder that holds data/: the working folder or one above the program.
        static string FindRoot()
        {
            string dir = AppContext.BaseDirectory;
            while (dir != null && !Directory.Exists(Path.Combine(dir, "data")))
                dir = Path.GetDirectoryName(dir);
            return dir ?? Directory.GetCurrentDirectory();
        }
    }

    // Which scene logic each scene number holds (Games.GlobeDefine.SCENE_DEFINE): 0 launch, 1 login,
    // 2 the loading scene, the others game scenes (ActiveSceneLogic and the vegetation wind, and the
    // scene's own objects when data/Scenes holds them).
    public static class Scenes
    {
        public static UILabel LaunchTip;


        public static void Build(int level)
        {
            Console.WriteLine("[host] scene " + level);
            if (level == (int)SCENE_DEFINE.SCENE_LAUNCH)
            {
                Component launch = Add("LaunchSceneLogic");
                LaunchTip = launch == null ? null : launch.GetType().GetField("loadingTip").GetValue(launch) as UILabel;
            }
            else if (level == (int)SCENE_DEFINE.SCENE_LOGIN)
            {
                // The login scene's UI (LoginController and its windows) stands under the UI root.
                GameObject prefab = Resources.Load("Prefab/UI/LoginRoot", typeof(GameObject)) as GameObject;
                if (prefab != null)
                {
                    GameObject uiRoot = GameObject.Find("UI Root") ?? new GameObject("UI Root");
                    GameObject login = Object.Instantiate(prefab, uiRoot.transform);
                    login.name = prefab.name;
                }
                Add("LoginSceneLogic");
            }
            else if (level == (int)SCENE_DEFINE.SCENE_LOADINGSCENE)
            {
                // The loading scene holds the game scene logic, which stays for the game scenes with
                // its UI root (its uiRoot, where the windows open).
                Add("SceneLoadingLogic");
                Add("GameSceneLogic", new GameObject("UI Root"));
            }
            else
            {
                // A game scene's own objects, its camera (unless the scene has one) and its ground
                // (the terrain's collider, at height 0, on the layer that taps on the ground hit);
                // the scene's art is not shipped.
                Transform terrain = SceneObjects(level);
                if (Camera.main == null)
                {
                    GameObject cam = new GameObject("Main Camera");
                    cam.tag = "MainCamera";
                    cam.AddComponent<Camera>();
                }
                GameObject ground = new GameObject("Ground");
                ground.transform.parent = terrain;
                ground.layer = (int)EditorLayer.MOVELAYER;
                ground.AddComponent<BoxCollider>().size = new Vector3(2000f, 0f, 2000f);
                // The scene's UI camera (found by name), whose UICamera turns touches into the UI's
                // messages: orthographic, one unit a screen pixel.
                GameObject uiCamera = new GameObject("Camera-UI");
                Camera camera = uiCamera.AddComponent<Camera>();
                camera.orthographic = true;
                camera.orthographicSize = Screen.height / 2f;
                uiCamera.AddComponent<UICamera>();
                Add("Games.Scene.ActiveSceneLogic");
                Add("setupAtsMobileVegetationShaders");
            }
        }

        // The scene's own objects (its terrain root "Scene", triggers, teleporters, the cutscenes
        // under "TV" ...), from data/Scenes/<level>.scene in the prefab form when the scene has one,
        // made as the engine loads a scene: each object's fields set before its Awake. Returns the
        // terrain root "Scene", where the ground goes.
        static Transform SceneObjects(int level)
        {
            string file = Path.Combine(Application.dataPath, "Scenes", level + ".scene");
            if (!File.Exists(file)) return new GameObject("Scene").transform;
            GameObject asset = Prefab.Build(File.ReadAllLines(file), level + ".scene", true);
            GameObject scene = Object.Instantiate(asset);
            scene.name = asset.name;
            Transform terrain = scene.transform.Find("Scene");
            if (terrain != null) return terrain;
            terrain = new GameObject("Scene").transform;
            terrain.parent = scene.transform;
            return terrain;
        }

        // A scene object holding one component, found by name so the start runs with the parts
        // that are in the build; its GameObject and Component fields get blank widgets (Prefab.Fill) before Awake.
        public static Component Add(string typeName, GameObject uiRoot = null)
        {
            Type type = typeof(Program).Assembly.GetType(typeName);
            if (type == null)
            {
                Console.WriteLine("[host] " + typeName + " is not in the build");
                return null;
            }
            GameObject go = new GameObject(typeName);
            go.SetActive(false);
            Component logic = go.AddComponent(type);
            if (uiRoot != null) type.GetField("uiRoot").SetValue(logic, uiRoot);
            Prefab.Fill(logic);
            go.SetActive(true);
            return logic;
        }
    }
}
