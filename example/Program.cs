// The start: plays the engine's part for the scripts in src/. It builds each scene from the
// table below, joins the scripts' fields the way a scene holds them, runs the frames, and turns
// typed commands into what a player's touches and the physics would send.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class Program
{
    /// <summary>One object of a scene: a name ("parent/child" for a child), a tag, its components and its Inspector values.</summary>
    public class Obj
    {
        public string Path;
        public string Tag = "Untagged";
        public Type[] Types;
        public bool Active = true;
        public readonly Dictionary<string, string> Joins = new Dictionary<string, string>();
        public readonly List<Action<GameObject>> Sets = new List<Action<GameObject>>();

        public Obj Off() { Active = false; return this; }

        /// <summary>Joins a field of this object's scripts to an object of another name.</summary>
        public Obj Join(string field, string objectName) { Joins[field] = objectName; return this; }

        public Obj Set<T>(Action<T> set) where T : Component { Sets.Add(go => set(go.GetComponent<T>())); return this; }
    }

    static Obj O(string path, params Type[] types) => new Obj { Path = path, Types = types };

    static Obj O(string path, string tag, params Type[] types) => new Obj { Path = path, Tag = tag, Types = types };

    /// <summary>The build list: scene index to the objects it holds. An index not here loads an empty scene.</summary>
    static readonly Dictionary<int, Func<Obj[]>> Scenes = new Dictionary<int, Func<Obj[]>>
    {
        [0] = () => new[]
        {
            O("GameControl", typeof(GameControl)),
            O("coins", typeof(_CoinsMainMenu)),
            O("coins/coinsMenuText", typeof(Text)),
            O("replays", typeof(_EveryplayUI)),
            O("replays/replayButtons").Off(),
            O("MasterControl", typeof(MasterControl)),
            O("carousel", typeof(_SportSelect2)),
            O("carousel/ImgSuperSoc", typeof(SpriteRenderer)),
            O("carousel/ImgOutlast", typeof(SpriteRenderer)),
            O("carousel/ImgBoulder", typeof(SpriteRenderer)),
            O("carousel/ImgBasket", typeof(SpriteRenderer)),
            O("carousel/ImgFoot", typeof(SpriteRenderer)),
            O("carousel/ImgHockey", typeof(SpriteRenderer)),
            O("carousel/ImgVolley", typeof(SpriteRenderer)),
            O("carousel/ImgPit", typeof(SpriteRenderer)),
            O("carousel/ImgMoon", typeof(SpriteRenderer)),
            O("carousel/modeImage", typeof(Image)),
            O("carousel/spinner"),
            O("shopButton", typeof(_zShopMainMenuButton)),
            O("rewardedVideo", typeof(RewardedVideoAdTest)).Join("musicSourceGO", "music"),
            O("music", typeof(AudioSource), typeof(DontDestroy), typeof(CheckMusicToggle)).Join("audioObj", "music"),
            // The stations the camera glides between.
            O("camera", typeof(_MainMenuCamera)).Set<_MainMenuCamera>(c =>
            {
                c.teirPlayersPos = new Vector3(0, 1, -10);
                c.teirMenuPos = new Vector3(0, 1, -17);
                c.teirBPPos = new Vector3(0, 8, -17);
                c.teirPlayersRot = Quaternion.Euler(0, 0, 0);
                c.teirMenuRot = Quaternion.Euler(10, 0, 0);
                c.teirBPRot = Quaternion.Euler(30, 0, 0);
            }),
            O("camera/cam01", typeof(Camera)),
            O("title", typeof(TitleSwell)).Set<TitleSwell>(t => t.spiny = 45),
            O("cloud", typeof(CloudLeft)),
            O("menuBall", typeof(MenuBall), typeof(Rigidbody)).Join("rb", "menuBall"),
        },
        [11] = () => new[] { O("shop", typeof(_zShopStart)), O("figure", "P1", typeof(Renderer)) },
        [12] = () => new[] { O("stats", typeof(_StatsPage)) },
        [37] = () => new[] { O("shop", typeof(_zShopStartBlue)), O("figure", "P2", typeof(Renderer)) },
    };

    public static void Main(string[] args)
    {
        // The save folder: the first argument, else the current folder.
        Start(args.Length > 0 ? args[0] : Directory.GetCurrentDirectory());
        for (string line; (line = Console.ReadLine()) != null && line.Trim() != "quit";) Execute(line);
    }

    /// <summary>A clean engine on this save folder, with scene 0 loaded and one frame run.</summary>
    public static void Start(string saveFolder)
    {
        Engine.Reset();
        Application.persistentDataPath = saveFolder;
        Engine.SceneBuilder = Build;
        SceneManager.LoadScene(0);
        Engine.Frame();
    }

    static void Build(int index)
    {
        if (!Scenes.TryGetValue(index, out Func<Obj[]> table)) return;
        var byName = new Dictionary<string, GameObject>();
        var made = new List<(Obj entry, GameObject go)>();
        foreach (Obj entry in table())
        {
            string[] path = entry.Path.Split('/');
            var go = new GameObject(path[^1]) { tag = entry.Tag };
            if (path.Length > 1) go.transform.parent = byName[path[^2]].transform;
            foreach (Type type in entry.Types) go.AddComponent(type);
            byName.TryAdd(go.name, go);
            made.Add((entry, go));
        }
        foreach ((Obj entry, GameObject go) in made)
        {
            foreach (Action<GameObject> set in entry.Sets) set(go);
            foreach (MonoBehaviour script in go.Components.OfType<MonoBehaviour>().ToList()) Wire(script, entry.Joins, byName);
            go.SetActive(entry.Active);
        }
    }

    /// <summary>
    /// Joins each unset public field of an engine object type to the scene's object of that name
    /// (or its component of the field's type); failing that, to a new blank object named after
    /// the field, a child of the script's object, carrying that component. Assets get a named blank.
    /// </summary>
    static void Wire(MonoBehaviour script, Dictionary<string, string> joins, Dictionary<string, GameObject> byName)
    {
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            Type type = field.FieldType;
            if (!typeof(Object).IsAssignableFrom(type) || (Object)field.GetValue(script) != null) continue;
            string name = joins.TryGetValue(field.Name, out string joined) ? joined : field.Name;
            if (type != typeof(GameObject) && !typeof(Component).IsAssignableFrom(type))
            {
                var asset = (Object)Activator.CreateInstance(type);
                asset.name = name;
                field.SetValue(script, asset);
                continue;
            }
            if (!byName.TryGetValue(name, out GameObject go))
            {
                go = new GameObject(name);
                go.transform.parent = script.transform;
                byName[name] = go;
            }
            field.SetValue(script, type == typeof(GameObject) ? go : go.Components.FirstOrDefault(type.IsInstanceOfType) ?? go.AddComponent(type));
        }
    }

    /// <summary>Runs one typed command and prints what it did; a line it cannot read changes nothing.</summary>
    public static void Execute(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        try
        {
            switch (words[0])
            {
                case "show" when words.Length == 1:
                    Show();
                    break;
                case "click" when words.Length == 2:
                    (MonoBehaviour target, string method) = Member(words[1]);
                    if (target.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes) == null)
                        throw new FormatException($"{target.GetType().Name} has no public method {method}");
                    Console.WriteLine($"clicked {words[1]}");
                    Engine.Send(target, method);
                    break;
                case "touch" when words.Length == 3:
                case "hit" when words.Length == 3:
                    GameObject obj = Find(words[1]) ?? throw new FormatException($"no object {words[1]} in the scene");
                    GameObject other = Find(words[2]) ?? NewContact(words[2]);
                    Console.WriteLine($"{words[0]} {obj.name} with {other.name}");
                    if (words[0] == "touch") Engine.Trigger(obj, other); else Engine.Collide(obj, other);
                    break;
                case "key" when words.Length == 2:
                    if (!Enum.TryParse(words[1], true, out KeyCode key)) throw new FormatException($"no key {words[1]}");
                    Input.Press(key);
                    Console.WriteLine($"pressed {key}");
                    break;
                case "set" when words.Length >= 3:
                    Set(words[1], string.Join(' ', words.Skip(2)));
                    break;
                case "wait" when words.Length == 2:
                    float seconds = float.Parse(words[1], CultureInfo.InvariantCulture);
                    if (seconds < 0) throw new FormatException("a wait is not negative");
                    Engine.Run(seconds);
                    Console.WriteLine($"waited {words[1]} s, scene {Engine.SceneIndex}");
                    break;
                case "load" when words.Length == 2:
                    SceneManager.LoadScene(int.Parse(words[1], CultureInfo.InvariantCulture));
                    Engine.Frame();
                    Console.WriteLine($"loaded scene {Engine.SceneIndex}");
                    break;
                default:
                    throw new FormatException("unknown command or wrong number of words");
            }
        }
        catch (FormatException e)
        {
            Console.WriteLine($"cannot read \"{line}\": {e.Message}");
        }
    }

    static GameObject Find(string name) => Engine.Objects.FirstOrDefault(o => o.name == name);

    /// <summary>What the player touches with when the scene has no object of that name: a body tagged with it.</summary>
    static GameObject NewContact(string tag)
    {
        var go = new GameObject(tag) { tag = tag };
        go.AddComponent<Rigidbody>();
        return go;
    }

    static (MonoBehaviour, string) Member(string text)
    {
        string[] parts = text.Split('.');
        if (parts.Length != 2) throw new FormatException("write Class.member");
        MonoBehaviour target = Engine.Objects.SelectMany(o => o.Components).OfType<MonoBehaviour>().FirstOrDefault(c => c.GetType().Name == parts[0]);
        return (target ?? throw new FormatException($"no {parts[0]} in the scene"), parts[1]);
    }

    static void Set(string text, string value)
    {
        (MonoBehaviour target, string name) = Member(text);
        FieldInfo field = target.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
        if (field == null || !(field.FieldType.IsPrimitive || field.FieldType == typeof(string)))
            throw new FormatException($"{target.GetType().Name} has no number, bool or string field {name}");
        field.SetValue(target, field.FieldType == typeof(string) ? value : Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
        Console.WriteLine($"set {text} = {value}");
    }

    static void Show()
    {
        Console.WriteLine($"scene {Engine.SceneIndex}");
        foreach (GameObject o in Engine.Objects)
        {
            var parts = new List<string> { o.name + (o.activeSelf ? "" : " (off)") };
            if (o.tag != "Untagged") parts.Add("tag " + o.tag);
            if (o.transform.position != Vector3.zero) parts.Add("at " + o.transform.position);
            foreach (Component c in o.Components)
            {
                switch (c)
                {
                    case Text t: parts.Add($"text \"{t.text}\" {t.color}"); break;
                    case Image i: parts.Add("colour " + i.color); break;
                    case RectTransform r: parts.Add("button at " + r.anchoredPosition); break;
                    case SpriteRenderer s: parts.Add("sprite " + (s.sprite?.name ?? "none")); break;
                    case Renderer r: parts.Add("material " + (r.material?.name ?? "none")); break;
                    case Rigidbody b when b.velocity != Vector3.zero: parts.Add("velocity " + b.velocity); break;
                }
            }
            if (o.transform.localScale != new Vector3(1, 1, 1)) parts.Add("scale " + o.transform.localScale);
            if (!o.transform.rotation.Equals(Quaternion.identity)) parts.Add("rotation " + o.transform.rotation);
            Console.WriteLine("  " + string.Join(", ", parts));
        }
    }
}
