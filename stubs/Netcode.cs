// Stand-in for Netcode for GameObjects (Unity.Netcode), which can't be had here: only the members
// that NetworkSmokeVFX and the start call.
using System;
using UnityEngine;

namespace Unity.Netcode
{
    [AttributeUsage(AttributeTargets.Method)]
    public class ClientRpcAttribute : Attribute
    {
    }

    public class NetworkBehaviour : MonoBehaviour
    {
        public bool IsServer { get; internal set; }

        public virtual void OnNetworkSpawn()
        {
        }

        public virtual void OnDestroy()
        {
        }
    }

    public class NetworkVariable<T>
    {
        public delegate void OnValueChangedDelegate(T previousValue, T newValue);

        public OnValueChangedDelegate OnValueChanged;

        public NetworkVariable(T value = default)
        {
            Value = value;
        }

        public T Value { get; set; }
    }

    public class NetworkObject : MonoBehaviour
    {
    }
}
