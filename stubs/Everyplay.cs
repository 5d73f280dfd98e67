// Stand-in for the replay recording service: it keeps whether a recording runs and prints its
// replays screen; nothing is captured or uploaded.
using System;

public static class Everyplay
{
    static bool recording;

    public static bool IsRecording() => recording;

    public static void StartRecording() => recording = true;

    public static void StopRecording() => recording = false;

    public static void Show() => Console.WriteLine("replays: the recorder's replays screen");
}
