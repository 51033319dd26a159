using System;
using Evvavo.Public;
using UnityEngine;

namespace Evvavo.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61
{
    /// <summary>
    /// The smoke effect that SmokeVFXWrapper drives and NetworkSmokeVFX mirrors. Play and Stop raise
    /// events; parameter changes do not.
    /// </summary>
    public class SmokeVFX : EvvavoObject
    {
        public enum SmokeType
        {
            Small,
            Medium,
            Big,
            Directed
        }

        public event Action PlayCalled;
        public event Action StopCalled;

        public float Lifetime { get; set; }

        public float EmissionRate { get; set; }

        /// <summary>
        /// Starts white, which leaves the smoke untinted.
        /// </summary>
        public Color Color { get; set; } = new Color(1f, 1f, 1f, 1f);

        public SmokeType SmokeVariation { get; set; }

        public bool IsPlaying { get; private set; }

        public void Play()
        {
            IsPlaying = true;
            PlayCalled?.Invoke();
        }

        public void Stop()
        {
            IsPlaying = false;
            StopCalled?.Invoke();
        }

        public void SetType(SmokeType smokeType)
        {
            SmokeVariation = smokeType;
        }

        public void SetColorTint(float r, float g, float b, float a)
        {
            Color = new Color(r, g, b, a);
        }
    }
}
