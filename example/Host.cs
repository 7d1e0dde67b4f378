using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part for one script: builds the plainest scene it needs, loads the saved
/// game, calls Start, then runs its frames and coroutines and clicks its buttons.
/// </summary>
public class Host
{
    private const float FrameTime = 0.1f;

    public readonly MonoBehaviour Script;

    /// <param name="savedGame">PlayerPrefs values as key=value.</param>
    public Host(string scriptName, params string[] savedGame)
    {
        SceneManager.NewScene();
        PlayerPrefs.DeleteAll();
        new GameObject("Click").AddComponent(typeof(AudioSource));
        Script = (MonoBehaviour)new GameObject(scriptName).AddComponent(Type.GetType(scriptName + ", Game"));
        foreach (var field in Script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (field.FieldType == typeof(AudioClip))
                field.SetValue(Script, new AudioClip(field.Name));
            else if (field.FieldType == typeof(Text))
                field.SetValue(Script, new GameObject(field.Name).AddComponent(typeof(Text)));
            else if (field.FieldType == typeof(GameObject))
                field.SetValue(Script, new GameObject(field.Name));
        }
        foreach (var pair in savedGame.Select(p => p.Split('=')))
            PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
        Call("Start");
        Frame();
    }

    /// <summary>
    /// Each step is a button, whose method is clicked and followed by one frame, or a number of
    /// seconds of game time to run.
    /// </summary>
    public void Do(params string[] steps)
    {
        foreach (var step in steps)
        {
            if (float.TryParse(step, NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
            {
                for (var frame = 0; frame < Math.Round(seconds / FrameTime); frame++)
                    Frame();
            }
            else
            {
                Call(step);
                Frame();
            }
        }
    }

    public T Get<T>(string field) where T : class
    {
        return (T)Script.GetType().GetField(field).GetValue(Script);
    }

    private void Frame()
    {
        Call("Update");
        Time.time += FrameTime * Time.timeScale;
        MonoBehaviour.RunCoroutines();
    }

    private void Call(string method)
    {
        Script.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Script, null);
    }
}
