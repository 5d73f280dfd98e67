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

/// <summary>
/// Main reads commands until "quit" or the end of input. Start resets the engine and hands it Build
/// as the scene builder, so each scene load turns an entry of Scenes into objects, whether it comes
/// from Start or from a "load" command. Execute then sends messages, contacts, keys and field
/// values to whatever the scene holds, and runs frames on "wait" and "load".
/// </summary>
public static class Program
{
    /// <summary>One object of a scene: a name ("parent/child" for a child), a tag, its components and its Inspector values.</summary>
    public class Obj
    {
        /// <summary>
        /// The last segment is the object's name and the segment before it names the parent. Build
        /// looks the parent up among objects it has already made, so a child's entry must come
        /// after its parent's.
        /// </summary>
        public string Path;
        /// <summary>
        /// Show leaves this default tag out of an object's line.
        /// </summary>
        public string Tag = "Untagged";
        public Type[] Types;
        public bool Active = true;
        /// <summary>
        /// Field name to object name. Wire looks a field up here first and falls back to the
        /// field's own name.
        /// </summary>
        public readonly Dictionary<string, string> Joins = new Dictionary<string, string>();
        /// <summary>
        /// Build runs these after every object of the scene exists and before Wire. A reference
        /// field filled here therefore counts as set, and Wire leaves it alone.
        /// </summary>
        public readonly List<Action<GameObject>> Sets = new List<Action<GameObject>>();

        /// <summary>
        /// Build applies this last, after wiring. The AwakePending that follows the build skips
        /// inactive objects, so the scripts of an object that is off do not wake then.
        /// </summary>
        public Obj Off() { Active = false; return this; }

        /// <summary>Joins a field of this object's scripts to an object of another name.</summary>
        public Obj Join(string field, string objectName) { Joins[field] = objectName; return this; }

        /// <summary>
        /// GetComponent&lt;T&gt; looks at this object only, so T must be one of the entry's Types,
        /// or Transform, which the scene code reads on every object.
        /// </summary>
        public Obj Set<T>(Action<T> set) where T : Component { Sets.Add(go => set(go.GetComponent<T>())); return this; }

        /// <summary>Inspector values for the scripts of this object that have these fields.</summary>
        public Obj Let(params (string field, object value)[] values)
        {
            // A script is changed only where it declares a public field of that name. A value must
            // have the field's exact type, such as 5f for a float, because FieldInfo.SetValue does
            // not convert between numeric types.
            Sets.Add(go =>
            {
                foreach (MonoBehaviour script in go.Components.OfType<MonoBehaviour>())
                    foreach ((string field, object value) in values) script.GetType().GetField(field)?.SetValue(script, value);
            });
            return this;
        }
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
            // The carousel turns itself: its script's spinner is its own object.
            O("carousel", typeof(_SportSelect2)).Join("spinner", "carousel").Let(("rotspeed", 5f)),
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
        [1] = () => Soccer(typeof(ScoreSSoc1p), Eight),
        [2] = () => Soccer(typeof(Score_Soc1p), Four),
        [3] = () => Outlast(typeof(KoH_DeathScore1p)),
        [4] = () => Boulders(typeof(BD_DeathScore1p)),
        [5] = () => Basketball(typeof(Score_Basketball1p)),
        [6] = () => Football(typeof(Score_Football1p)),
        [7] = () => Hockey(typeof(Score_Hockey1p), Two),
        [8] = () => Volleyball(typeof(Score_Volleyball1p)),
        [9] = () => PitBall(typeof(PitballSlowdown1p)),
        [10] = () => MoonBall(typeof(Score_MoonBall1p)),
        [11] = () => new[] { O("shop", typeof(_zShopStart)), O("figure", "P1", typeof(Renderer)) },
        [12] = () => new[] { O("stats", typeof(_StatsPage)) },
        [13] = () => AdScene(typeof(PLAYADlevel13)),
        [14] = () => Soccer(typeof(Score_SSoc2pVS), Eight),
        [15] = () => Soccer(typeof(Score_Soc2pVS), Four),
        [16] = () => Outlast(typeof(Score_OutL2pVS)),
        [17] = () => Boulders(typeof(Score_BouD2pVS)),
        [18] = () => Basketball(typeof(Score_Bask2pVS)),
        [19] = () => Football(typeof(Score_Foot2pVS)),
        [20] = () => Hockey(typeof(Score_Hock2pVS), Two),
        [21] = () => Volleyball(typeof(Score_VolB2pVS)),
        [22] = () => PitBall(typeof(Score_PitB2pVS)),
        [23] = () => MoonBall(typeof(Score_Moon2pVS)),
        [24] = () => AdScene(typeof(PLAYADlevel24)),
        [25] = () => Soccer(typeof(Score_SSoc2pCO), Eight),
        [26] = () => Soccer(typeof(Score_Soc2pCo), Four),
        [27] = () => Outlast(typeof(Score_OutL2pCO), "P1-2"),
        [28] = () => Boulders(typeof(Score_BouD2pCO), "P1-2"),
        [29] = () => Basketball(typeof(Score_Bask2pCO)),
        [30] = () => Football(typeof(Score_Foot2pCO)),
        [31] = () => Hockey(typeof(Score_Hock2pCO), Four),
        [32] = () => Volleyball(typeof(Score_VolB2pCO)),
        [33] = () => PitBall(typeof(Score_PitB2pCO)),
        [34] = () => MoonBall(typeof(Score_Moon2pCO)),
        [35] = () => AdScene(typeof(PLAYADlevel35)),
        [37] = () => new[] { O("shop", typeof(_zShopStartBlue)), O("figure", "P2", typeof(Renderer)) },
    };

    static readonly string[] Two = { "p1", "p2" };
    static readonly string[] Four = { "p1", "p2", "p3", "p4" };
    /// <summary>
    /// Each player is paired with a second body. Player reads the second character of the name for
    /// the tag, so p11 is tagged P1 and p22 is tagged P2.
    /// </summary>
    static readonly string[] Eight = { "p1", "p11", "p2", "p22", "p3", "p33", "p4", "p44" };

    /// <summary>
    /// A game scene: the referee, the jump and kick buttons it moves at the result, and the
    /// players, tagged P1 to P4 by their number (p22 is a P2), each with a body and a renderer.
    /// A helper of a player's name takes that player's place.
    /// </summary>
    static Obj[] Game(Obj referee, string[] players, string[] buttons, params Obj[] helpers) =>
        new[] { referee }
            .Concat(buttons.Select(b => O(b, typeof(RectTransform))))
            .Concat(players.Where(p => helpers.All(h => h.Path != p)).Select(p => Player(p)))
            .Concat(helpers).ToArray();

    /// <summary>
    /// Game scenes use these button names by default; Hockey passes lowercase names instead.
    /// </summary>
    static Obj[] Game(Obj referee, string[] players, params Obj[] helpers) =>
        Game(referee, players, new[] { "jumpButton", "kickButton" }, helpers);

    /// <summary>
    /// The tag is "P" plus the second character of the name: p3 gives P3 and p22 gives P2. A name
    /// shorter than two characters throws.
    /// </summary>
    static Obj Player(string name, params Type[] scripts) => Player(name, "P" + name[1], scripts);

    /// <summary>
    /// Every player carries a Rigidbody and a Renderer ahead of its scripts. A string as the second
    /// argument picks this overload and sets the tag, as Outlast and Boulders do for p2.
    /// </summary>
    static Obj Player(string name, string tag, params Type[] scripts) =>
        O(name, tag, new[] { typeof(Rigidbody), typeof(Renderer) }.Concat(scripts).ToArray());

    /// <summary>A referee that sits on the ball (or puck) and takes its own body.</summary>
    static Obj Ball(string name, string tag, params Type[] types) =>
        O(name, tag, types.Append(typeof(Rigidbody)).ToArray()).Join("rb", name);

    /// <summary>An AI player: its script on its head steers it toward the ball and kicks with its foot.</summary>
    static Obj Ai(string head, Type script, string foot) => Player(head, script)
        .Join("thead", head).Join("head", head).Join("tfoot", foot).Join("foot", foot).Join("tball", "ball")
        .Let(("push", 1f), ("pushback", 1f), ("speed", 1f), ("thrust", 1f), ("jumpmin", 1f), ("jumpmax", 2f));

    static Obj[] Soccer(Type referee, string[] players)
    {
        // With Four the feet are foot1 to foot4. With Eight only foot2 and foot4 are made, the
        // feet that the AI players p2 and p4 are joined to.
        string[] feet = players.Length == 4 ? new[] { "foot1", "foot2", "foot3", "foot4" } : new[] { "foot2", "foot4" };
        Obj capped = O("speedCap", typeof(MaxVelocityPerson)).Set<MaxVelocityPerson>(m => m.maxVel = 10);
        // thing1 to thing8 take the first eight of the players followed by the feet. With Four
        // that is p1 to p4, then foot1 to foot4. With Eight the players fill all eight slots, so
        // no foot is capped.
        foreach ((string body, int i) in players.Concat(feet).Take(8).Select((b, i) => (b, i))) capped.Join("thing" + (i + 1), body);
        // The ball's body is capped at 25 and joined to itself as "thing". Only foot2 gets a kick
        // detector. The AI p2 and p4 are helpers, so Game drops the plain p2 and p4 and puts these
        // in their places.
        return Game(Ball("ball", "SoccerBall", referee, typeof(MaxVelocity)).Join("thing", "ball").Set<MaxVelocity>(m => m.maxVel = 25), players,
            feet.Select(f => f == "foot2" ? O(f, typeof(Rigidbody), typeof(AIKickDetect)).Join("foot", f).Set<AIKickDetect>(k => k.thrust = 1) : O(f, typeof(Rigidbody)))
                .Append(capped)
                .Append(Ai("p2", typeof(AISoccerFoot3), "foot2"))
                .Append(Ai("p4", typeof(AISoccerFoot4), "foot4")).ToArray());
    }

    /// <summary>Outlast: the knock-out zone, a ball and two AI players; co-op tags the second player P1-2.</summary>
    static Obj[] Outlast(Type referee, string player2 = "P2") => Game(O("zone", referee), Four,
        Player("p2", player2), O("ball", typeof(Rigidbody)), O("foot3", typeof(Rigidbody)), O("foot4", typeof(Rigidbody)),
        Ai("p3", typeof(AIOutlastFoot), "foot3"),
        Ai("p4", typeof(AIOutlastFoot4), "foot4"));

    /// <summary>
    /// Both boulders are tagged "ball" and each is joined to itself as its dodgeball. In co-op, p2
    /// gets the tag P1-2, as in Outlast.
    /// </summary>
    static Obj[] Boulders(Type referee, string player2 = "P2") => Game(O("zone", referee), Four,
        Player("p2", player2),
        O("boulderLeft", "ball", typeof(Rigidbody), typeof(DodgeBallLeft)).Join("dodgeball", "boulderLeft")
            .Set<DodgeBallLeft>(d => (d.powermin, d.powermax) = (1, 2)),
        O("boulderRight", "ball", typeof(Rigidbody), typeof(DodgeBallRight)).Join("dodgeball", "boulderRight")
            .Set<DodgeBallRight>(d => (d.powermin, d.powermax) = (1, 2)));

    static Obj[] Basketball(Type referee) => Game(Ball("ball", "Untagged", referee), Four, O("hoop", typeof(BasketballSlowdown)));

    static Obj[] Football(Type referee) => Game(Ball("ball", "Untagged", referee), Four);

    /// <summary>
    /// This scene uses lowercase button names. The AI p2 is joined to the puck and to itself. With
    /// Two it is the only other player; with Four, p3 and p4 stay plain players.
    /// </summary>
    static Obj[] Hockey(Type referee, string[] players) => Game(Ball("puck", "Untagged", referee), players, new[] { "jumpbutton", "kickbutton" },
        Player("p2", typeof(AIHockey)).Join("tpuck", "puck").Join("tai", "p2").Join("ai", "p2")
            .Set<AIHockey>(a => (a.push, a.pushback, a.pushup, a.pushdown) = (1, 1, 1, 1)));

    static Obj[] Volleyball(Type referee) => Game(Ball("ball", "Untagged", referee), Four,
        O("aiball", typeof(AIBallFloat)).Set<AIBallFloat>(a => a.smooth = 1),
        O("position1").Set<Transform>(t => t.position = new Vector3(-4, 6, 0)),
        O("position2").Set<Transform>(t => t.position = new Vector3(4, 6, 0)));

    /// <summary>
    /// Let sets winscore on every script of the zone that declares a public winscore field, so the
    /// referee gets it only if it has one.
    /// </summary>
    static Obj[] PitBall(Type referee) => Game(O("zone", referee).Let(("winscore", 10)), Four,
        O("pit", typeof(PitBallPit)).Set<PitBallPit>(p => p.blast = 4000),
        O("spawner", typeof(PitBallSpawnR)).Set<PitBallSpawnR>(s => (s.hazardCount, s.spawnWait, s.waveWait) = (1, 3, 0)),
        O("pitball", "SoccerBall", typeof(Rigidbody), typeof(Renderer), typeof(PitBallBallChange)).Join("pitball", "pitball"));

    static Obj[] MoonBall(Type referee) => Game(Ball("ball", "SoccerBall", referee), Eight,
        O("bounce", typeof(MoonBallBounce)).Set<MoonBallBounce>(b => b.blast = 1000),
        O("bounceBlue", typeof(MoonBallBounceBlue)).Set<MoonBallBounceBlue>(b => (b.blast, b.blastLeft) = (500, 200)),
        O("bounceRed", typeof(MoonBallBounceRed)).Set<MoonBallBounceRed>(b => (b.blast, b.blastRight) = (500, 300)),
        O("goal", typeof(MoonGoalMove)).Set<MoonGoalMove>(g =>
        {
            g.localWaypoints = new[] { new Vector3(-5, 0, 0), new Vector3(5, 0, 0) };
            g.platformspeed = 2;
        }));

    static Obj[] AdScene(Type ad) => new[] { O("ad", ad), O("ad/readyscreen").Off(), O("ad/mainButtonsCanvas").Off() };

    public static void Main(string[] args)
    {
        // The save folder: the first argument, else the current folder.
        Start(args.Length > 0 ? args[0] : Directory.GetCurrentDirectory());
        // Surrounding spaces are ignored when checking for "quit". Each line runs at once, and no
        // frame passes between commands except in "wait" and "load".
        for (string line; (line = Console.ReadLine()) != null && line.Trim() != "quit";) Execute(line);
    }

    /// <summary>A clean engine on this save folder, with scene 0 loaded and one frame run.</summary>
    public static void Start(string saveFolder)
    {
        // Reset runs first, so objects, invokes and time left from an earlier Start are gone
        // before the new scene is built.
        Engine.Reset();
        // CreateDirectory makes the folder if it is missing and returns it. Scripts that save
        // under persistentDataPath therefore get a full path that exists.
        Application.persistentDataPath = Directory.CreateDirectory(saveFolder).FullName;
        // This must be set before the frame below: that frame's ApplyLoad calls SceneBuilder to
        // fill the scene.
        Engine.SceneBuilder = Build;
        SceneManager.LoadScene(0);
        // In this one frame scene 0 is built, its scripts get Awake, and then Start, FixedUpdate
        // and Update once each.
        Engine.Frame();
    }

    static void Build(int index)
    {
        // An index with no entry gives an empty scene. By the time Build runs, the engine has
        // already destroyed the old objects, so only persistent ones remain.
        if (!Scenes.TryGetValue(index, out Func<Obj[]> table)) return;
        var byName = new Dictionary<string, GameObject>();
        var made = new List<(Obj entry, GameObject go)>();
        // The first pass makes every object and its components. The engine holds Awake back during
        // a build, so scripts wake only after the second pass has set and joined their fields.
        foreach (Obj entry in table())
        {
            string[] path = entry.Path.Split('/');
            var go = new GameObject(path[^1]) { tag = entry.Tag };
            if (path.Length > 1) go.transform.parent = byName[path[^2]].transform;
            foreach (Type type in entry.Types) go.AddComponent(type);
            // TryAdd keeps the first object of each name, so joins and Wire reach that one when a
            // name repeats.
            byName.TryAdd(go.name, go);
            made.Add((entry, go));
        }
        // The second pass applies Sets, then Wire fills whatever is still empty, then activity is
        // applied. An entry's own values therefore win over wiring.
        foreach ((Obj entry, GameObject go) in made)
        {
            foreach (Action<GameObject> set in entry.Sets) set(go);
            // ToList takes a snapshot. A field joined to its own object, such as rb on menuBall,
            // can add a component to this same object while it is being wired.
            foreach (MonoBehaviour script in go.Components.OfType<MonoBehaviour>().ToList()) Wire(script, entry.Joins, byName);
            // Because activity is applied last, an object that starts off still gets all its
            // fields wired.
            go.SetActive(entry.Active);
        }
    }

    /// <summary>
    /// Joins each unset public field of an engine object type to the scene's object of that name
    /// (or its component of the field's type); failing that, to a new blank object named after
    /// the field, a child of the script's object, carrying that component. Assets get a named blank,
    /// and a string the engine's empty default.
    /// </summary>
    static void Wire(MonoBehaviour script, Dictionary<string, string> joins, Dictionary<string, GameObject> byName)
    {
        // Only public instance fields are taken, including those inherited from base classes.
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            Type type = field.FieldType;
            // A string field left null becomes empty; a string with an initializer keeps its
            // value.
            if (type == typeof(string) && field.GetValue(script) == null) field.SetValue(script, "");
            // Plain values, non-engine classes and any engine reference already set are left as
            // they are, whether set by an initializer, a Set or a Let.
            if (!typeof(Object).IsAssignableFrom(type) || (Object)field.GetValue(script) != null) continue;
            // Example: _EveryplayUI's replayButtons has no join, so it finds the scene's
            // replayButtons child of replays. The music object's audioObj is joined to music, its
            // own object.
            string name = joins.TryGetValue(field.Name, out string joined) ? joined : field.Name;
            // An engine type that is neither a GameObject nor a component is treated as an asset,
            // such as a Material. It gets a new instance named after the field or its join, made
            // by its public parameterless constructor.
            if (type != typeof(GameObject) && !typeof(Component).IsAssignableFrom(type))
            {
                var asset = (Object)Activator.CreateInstance(type);
                asset.name = name;
                field.SetValue(script, asset);
                continue;
            }
            // With no object of that name, a blank child of the script's own object is made and
            // recorded. A later field of the same name, on any script, then joins that same blank.
            if (!byName.TryGetValue(name, out GameObject go))
            {
                go = new GameObject(name);
                go.transform.parent = script.transform;
                byName[name] = go;
            }
            // A GameObject field takes the object itself. A component field takes the object's
            // first component of that type, or one added to it. Example: menuBall's rb is joined
            // to menuBall and takes the Rigidbody listed in the table.
            field.SetValue(script, type == typeof(GameObject) ? go : go.Components.FirstOrDefault(type.IsInstanceOfType) ?? go.AddComponent(type));
        }
    }

    /// <summary>Runs one typed command and prints what it did; a line it cannot read changes nothing.</summary>
    public static void Execute(string line)
    {
        // Runs of spaces count as one, and an empty line does nothing.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        // Only FormatException is caught. Each check below throws one with its reason, and a wrong
        // word count fails every case guard and falls to the default.
        try
        {
            switch (words[0])
            {
                case "show" when words.Length == 1:
                    Show();
                    break;
                case "click" when words.Length == 2:
                    (MonoBehaviour target, string method) = Member(words[1]);
                    // The method must be public, per instance and without parameters. Send then
                    // calls it by name with no arguments, as a button click would.
                    if (target.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes) == null)
                        throw new FormatException($"{target.GetType().Name} has no public method {method}");
                    Console.WriteLine($"clicked {words[1]}");
                    Engine.Send(target, method);
                    break;
                case "touch" when words.Length == 3:
                case "hit" when words.Length == 3:
                    // The first word must name a live object, whose scripts get the message. If no
                    // object has the second name, that name becomes a new body's tag: "hit ball
                    // P3" makes a body tagged P3, since the player is named p3 and names are
                    // case-sensitive.
                    GameObject obj = Find(words[1]) ?? throw new FormatException($"no object {words[1]} in the scene");
                    GameObject other = Find(words[2]) ?? NewContact(words[2]);
                    Console.WriteLine($"{words[0]} {obj.name} with {other.name}");
                    // "touch" gives OnTriggerEnter with the other object's collider. "hit" gives
                    // OnCollisionEnter and then OnCollisionStay, with a Collision naming the other
                    // object.
                    if (words[0] == "touch") Engine.Trigger(obj, other); else Engine.Collide(obj, other);
                    break;
                case "key" when words.Length == 2:
                    // Case is ignored, and Enum.TryParse also accepts a number as a key code.
                    if (!Enum.TryParse(words[1], true, out KeyCode key)) throw new FormatException($"no key {words[1]}");
                    Input.Press(key);
                    Console.WriteLine($"pressed {key}");
                    break;
                case "set" when words.Length >= 3:
                    // Everything after the field name is one value, rejoined with single spaces,
                    // so a string value may hold spaces.
                    Set(words[1], string.Join(' ', words.Skip(2)));
                    break;
                case "wait" when words.Length == 2:
                    // The invariant culture is used, so the decimal separator is a dot whatever
                    // the system settings are.
                    float seconds = float.Parse(words[1], CultureInfo.InvariantCulture);
                    if (seconds < 0) throw new FormatException("a wait is not negative");
                    // Run rounds seconds divided by 0.02 to a whole number of frames. 1 gives 50
                    // frames; 0.01 gives 0.5, which Math.Round takes to 0, so no frame runs.
                    Engine.Run(seconds);
                    Console.WriteLine($"waited {words[1]} s, scene {Engine.SceneIndex}");
                    break;
                case "load" when words.Length == 2:
                    SceneManager.LoadScene(int.Parse(words[1], CultureInfo.InvariantCulture));
                    // This frame is where the new scene's scripts get Start and their first
                    // updates.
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

    /// <summary>
    /// The name must match exactly, case included. The first live object in the engine's order
    /// wins, and a destroyed object is never found.
    /// </summary>
    static GameObject Find(string name) => Engine.Objects.FirstOrDefault(o => o.name == name);

    /// <summary>What the player touches with when the scene has no object of that name: a body tagged with it.</summary>
    static GameObject NewContact(string tag)
    {
        // The body is made with only a Rigidbody; the engine's Trigger adds a Collider to it when
        // a "touch" needs one.
        var go = new GameObject(tag) { tag = tag };
        go.AddComponent<Rigidbody>();
        return go;
    }

    static (MonoBehaviour, string) Member(string text)
    {
        string[] parts = text.Split('.');
        // The text must have exactly one dot, with the class name before it and the member name
        // after it.
        if (parts.Length != 2) throw new FormatException("write Class.member");
        // The match is on the script class's short name. The first match among all live objects
        // wins, so when two objects carry the same class only the first is reached.
        MonoBehaviour target = Engine.Objects.SelectMany(o => o.Components).OfType<MonoBehaviour>().FirstOrDefault(c => c.GetType().Name == parts[0]);
        return (target ?? throw new FormatException($"no {parts[0]} in the scene"), parts[1]);
    }

    static void Set(string text, string value)
    {
        (MonoBehaviour target, string name) = Member(text);
        FieldInfo field = target.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
        // Only primitive types (numbers, bool, char) and strings are accepted; an enum or a
        // Vector3 field is refused.
        if (field == null || !(field.FieldType.IsPrimitive || field.FieldType == typeof(string)))
            throw new FormatException($"{target.GetType().Name} has no number, bool or string field {name}");
        // The conversion uses the invariant culture: "2.5" into a float field gives 2.5f, and
        // "true" into a bool field gives true.
        field.SetValue(target, field.FieldType == typeof(string) ? value : Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
        Console.WriteLine($"set {text} = {value}");
    }

    static void Show()
    {
        Console.WriteLine($"scene {Engine.SceneIndex}");
        foreach (GameObject o in Engine.Objects)
        {
            // Each live object gets one line: its name, an off marker, its tag, its position when
            // it is not at the origin, and a part for each recognised component.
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
                    // This case comes before Renderer so that a sprite renderer shows its sprite
                    // rather than a material.
                    case SpriteRenderer s: parts.Add("sprite " + (s.sprite?.name ?? "none")); break;
                    case Renderer r: parts.Add("material " + (r.material?.name ?? "none")); break;
                    // A body is listed only while it has a velocity.
                    case Rigidbody b when b.velocity != Vector3.zero: parts.Add("velocity " + b.velocity); break;
                }
            }
            // Scale and rotation are shown only when they differ from their defaults.
            if (o.transform.localScale != new Vector3(1, 1, 1)) parts.Add("scale " + o.transform.localScale);
            if (!o.transform.rotation.Equals(Quaternion.identity)) parts.Add("rotation " + o.transform.rotation);
            Console.WriteLine("  " + string.Join(", ", parts));
        }
    }
}
