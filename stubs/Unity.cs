#!/usr/bin/env dotnet
#:include ../src/ADHide.cs
#:property Nullable=disable
// Stand-in for the Unity engine and Google Mobile Ads. Arguments: videoReady for each frame.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var ads = new GoogleMobileAdsDemoScript();
var image = new Image { gameObject = new GameObject(), color = new Color(1, 0.5f, 0, 0.5f) };
var hide = new ADHide { gameObject = image.gameObject };
void Call(string name) => typeof(ADHide).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(hide, null);
Call("Start");
foreach (var arg in args)
{
    ads.videoReady = bool.Parse(arg);
    Call("Update");
    Console.WriteLine($"{image.color} {image.raycastTarget}");
}

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
    public bool videoReady;
}

namespace UnityEngine
{
    public class MonoBehaviour
    {
        internal static List<MonoBehaviour> scene = new();
        public GameObject gameObject;
        /// <summary>
        /// Every instance built with new joins the shared scene list here, unlike Unity, where
        /// MonoBehaviours come only from AddComponent.
        /// </summary>
        public MonoBehaviour() => scene.Add(this);
        public static T FindObjectOfType<T>() => scene.OfType<T>().FirstOrDefault();
    }

    public class GameObject
    {
        public T GetComponent<T>() => MonoBehaviour.scene.Where(c => c.gameObject == this).OfType<T>().FirstOrDefault();
    }

    public record struct Color(float r, float g, float b, float a);
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Color color;
        public bool raycastTarget;
    }
}
