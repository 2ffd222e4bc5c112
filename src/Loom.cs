using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

/// <summary>
/// Hands work between threads: RunAsync runs an action on a worker thread, QueueOnMainThread runs
/// one in the next Update of the Loom component on the main thread (the start script carries it).
/// </summary>
public class Loom : MonoBehaviour
{
    private static readonly List<Action> queued = new List<Action>();

    public static void QueueOnMainThread(Action action)
    {
        lock (queued)
        {
            queued.Add(action);
        }
    }

    public static void RunAsync(Action action)
    {
        ThreadPool.QueueUserWorkItem(state => action());
    }

    void Update()
    {
        Action[] actions;
        lock (queued)
        {
            actions = queued.ToArray();
            queued.Clear();
        }
        for (int i = 0; i < actions.Length; i++)
        {
            actions[i]();
        }
    }
}
