// Stand-in for the scenario host's VFXPhysicsOverride component, which can't be had here: the
// wrapper only casts to it, so it is empty.
using UnityEngine;

namespace Evvavo.education_vfx.Shared.VFXPhysicsOverride
{
    public class VFXPhysicsOverride : MonoBehaviour
    {
    }
}
