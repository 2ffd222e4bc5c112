using System.Collections;
using UnityEngine;

/// <summary>
/// A coroutine that needs no MonoBehaviour of its caller: it runs on a hidden runner object, so
/// static code (managers, proxies) can wait for frames, seconds and downloads.
/// </summary>
public class Task
{
    private static Runner runner;

    private IEnumerator routine;

    public Task(IEnumerator routine, bool autoStart)
    {
        this.routine = routine;
        if (autoStart)
        {
            Start();
        }
    }

    public void Start()
    {
        if (runner == null)
        {
            GameObject go = new GameObject("TaskRunner");
            go.hideFlags = HideFlags.HideAndDontSave;
            Object.DontDestroyOnLoad(go);
            runner = go.AddComponent<Runner>();
        }
        runner.StartCoroutine(routine);
    }

    private class Runner : MonoBehaviour
    {
    }
}
