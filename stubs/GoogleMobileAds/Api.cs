// Stand-in for the Google Mobile Ads plugin, not its code: the ad types that the game uses and no
// registry serves. No ad is fetched: LoadAd raises OnAdLoaded, and Show raises OnAdClosed, on a
// later frame of the engine, run from the Update of a kept object named "AdPump".
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public Builder AddTestDevice(string deviceId)
            {
                return this;
            }

            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message;
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }

    public class InterstitialAd
    {
        /// <summary>How many ads were shown since the start.</summary>
        public static int Watched;
        bool loaded;

        public event EventHandler<EventArgs> OnAdLoaded;
        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId)
        {
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            AdPump.Later(this, () => OnAdLoaded?.Invoke(this, EventArgs.Empty));
        }

        public void Show()
        {
            Watched++;
            AdPump.Later(this, () => OnAdClosed?.Invoke(this, EventArgs.Empty));
        }

        public void Destroy()
        {
            loaded = false;
            AdPump.Drop(this);
        }
    }

    /// <summary>Runs the ads' events on the frames after they were raised.</summary>
    public class AdPump : MonoBehaviour
    {
        readonly List<KeyValuePair<InterstitialAd, Action>> pending = new List<KeyValuePair<InterstitialAd, Action>>();

        static AdPump Get()
        {
            GameObject go = GameObject.Find("AdPump");
            if (go == null)
            {
                go = new GameObject("AdPump");
                go.AddComponent<AdPump>();
                DontDestroyOnLoad(go);
            }
            return go.GetComponent<AdPump>();
        }

        internal static void Later(InterstitialAd ad, Action action)
        {
            Get().pending.Add(new KeyValuePair<InterstitialAd, Action>(ad, action));
        }

        internal static void Drop(InterstitialAd ad)
        {
            Get().pending.RemoveAll(p => p.Key == ad);
        }

        void Update()
        {
            KeyValuePair<InterstitialAd, Action>[] now = pending.ToArray();
            pending.Clear();
            foreach (KeyValuePair<InterstitialAd, Action> p in now)
            {
                p.Value();
            }
        }
    }
}
