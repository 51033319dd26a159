// Stand-in for the ParticlesSystemLibrary package, which can't be had here: the wrapper only casts
// to these components, so each is empty.
using UnityEngine;

namespace ParticlesSystemLibrary
{
    public class ParticleSystemController : MonoBehaviour
    {
    }

    public class OneColorSetter : MonoBehaviour
    {
    }

    public class LifetimeSetter : MonoBehaviour
    {
    }

    public class EmissionRateSetter : MonoBehaviour
    {
    }

    public class ParticleSpeedSetter : MonoBehaviour
    {
    }

    public class ParticleSystemGizmo : MonoBehaviour
    {
    }

    public class PlaybackSetter : MonoBehaviour
    {
    }
}
