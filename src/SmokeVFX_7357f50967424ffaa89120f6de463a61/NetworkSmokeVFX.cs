/*
 * Mirrors a SmokeVFX component on the same object across the network. The server copies its four
 * settings into network variables and forwards its play and stop events to clients as RPCs.
 * Clients copy those values into their own component. On spawn, the server seeds the variables and
 * subscribes to the component's events, while clients apply the spawned values and then follow
 * later changes through change callbacks. The server also checks the component every FixedUpdate
 * and rewrites any variable that has drifted.
 */
using Unity.Netcode;
using UnityEngine;

namespace Evvavo.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61
{
    public class NetworkSmokeVFX : NetworkBehaviour
    {
        public NetworkVariable<float> Lifetime = new NetworkVariable<float>();
        public NetworkVariable<float> EmissionRate = new NetworkVariable<float>();
        public NetworkVariable<Color> Color = new NetworkVariable<Color>();
        /// <summary>
        /// Starts as Small until the server writes the component's actual variation at spawn.
        /// </summary>
        public NetworkVariable<SmokeVFX.SmokeType> SmokeType = new NetworkVariable<SmokeVFX.SmokeType>(SmokeVFX.SmokeType.Small);

        private SmokeVFX _targetBehaviour;

        public override void OnNetworkSpawn()
        {
            // If the object has no SmokeVFX, this stays null, and the accesses below throw.
            _targetBehaviour = GetComponent<SmokeVFX>();

            if (IsServer)
            {
                Lifetime.Value = _targetBehaviour.Lifetime;
                EmissionRate.Value = _targetBehaviour.EmissionRate;
                Color.Value = _targetBehaviour.Color;
                SmokeType.Value = _targetBehaviour.SmokeVariation;
                _targetBehaviour.PlayCalled += OnPlayCalled;
                _targetBehaviour.StopCalled += OnStopCalled;
                // Returning here keeps the server from subscribing to change callbacks for values
                // it writes itself.
                return;
            }

            // The values synchronized at spawn raise no change events, so they are applied here.
            _targetBehaviour.Lifetime = Lifetime.Value;
            _targetBehaviour.EmissionRate = EmissionRate.Value;
            _targetBehaviour.Color = Color.Value;
            _targetBehaviour.SmokeVariation = SmokeType.Value;
            Lifetime.OnValueChanged += OnLifetimeChanged;
            EmissionRate.OnValueChanged += OnEmissionRateChanged;
            Color.OnValueChanged += OnColorValueChanged;
            SmokeType.OnValueChanged += OnSmokeTypeChanged;
        }

        private void OnStopCalled()
        {
            StopClientRpc();
        }

        private void OnPlayCalled()
        {
            PlayClientRpc();
        }

        [ClientRpc]
        private void PlayClientRpc()
        {
            // On a host, the server is also a client and receives this RPC. Its component already
            // ran Play, which raised the event, so it is skipped here to avoid playing twice.
            if (IsServer)
            {
                return;
            }

            _targetBehaviour.Play();
        }

        [ClientRpc]
        private void StopClientRpc()
        {
            if (IsServer)
            {
                return;
            }

            _targetBehaviour.Stop();
        }

        private void OnSmokeTypeChanged(SmokeVFX.SmokeType oldValue, SmokeVFX.SmokeType newValue)
        {
            _targetBehaviour.SmokeVariation = newValue;
        }

        private void OnColorValueChanged(Color oldValue, Color newValue)
        {
            _targetBehaviour.Color = newValue;
        }

        private void OnLifetimeChanged(float oldValue, float newValue)
        {
            _targetBehaviour.Lifetime = newValue;
        }

        private void OnEmissionRateChanged(float oldValue, float newValue)
        {
            _targetBehaviour.EmissionRate = newValue;
        }

        private void FixedUpdate()
        {
            // Only the server writes network variables, so clients do nothing here.
            if (!IsServer)
            {
                return;
            }

            // The 0.001 tolerance skips float noise. For example, 2.0 against 2.0005 differs by
            // 0.0005, so nothing is resent.
            if (Mathf.Abs(Lifetime.Value - _targetBehaviour.Lifetime) > 0.001f)
            {
                Lifetime.Value = _targetBehaviour.Lifetime;
            }

            if (Mathf.Abs(EmissionRate.Value - _targetBehaviour.EmissionRate) > 0.001f)
            {
                EmissionRate.Value = _targetBehaviour.EmissionRate;
            }

            if (!IsEqual(_targetBehaviour.Color, Color.Value))
            {
                Color.Value = _targetBehaviour.Color;
            }

            // The enum is compared exactly, since it has no rounding.
            if (_targetBehaviour.SmokeVariation != SmokeType.Value)
            {
                SmokeType.Value = _targetBehaviour.SmokeVariation;
            }
        }

        /// <summary>
        /// Returns true only when all four channels differ by less than 0.001. For example, alpha
        /// values of 1.0 and 0.998 count as different.
        /// </summary>
        private bool IsEqual(Color first, Color second)
        {
            var r = Mathf.Abs(first.r - second.r) < 0.001f;
            var g = Mathf.Abs(first.g - second.g) < 0.001f;
            var b = Mathf.Abs(first.b - second.b) < 0.001f;
            var a = Mathf.Abs(first.a - second.a) < 0.001f;
            
            return r && g && b && a;
        }

        public override void OnDestroy()
        {
            // Undoes only the subscriptions made for this instance's role in OnNetworkSpawn.
            if (IsServer)
            {
                _targetBehaviour.PlayCalled -= OnPlayCalled;
                _targetBehaviour.StopCalled -= OnStopCalled;
                return;
            }

            Lifetime.OnValueChanged -= OnLifetimeChanged;
            EmissionRate.OnValueChanged -= OnEmissionRateChanged;
            Color.OnValueChanged -= OnColorValueChanged;
            SmokeType.OnValueChanged -= OnSmokeTypeChanged;
        }
    }
}
