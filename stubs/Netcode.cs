// Stand-in for Netcode for GameObjects (Unity.Netcode), which can't be had here: only the members
// that NetworkSmokeVFX and the start call. Server and clients live in one process: spawning pairs a
// client's behaviours and network variables with the server's, a server write hands the value to
// the paired client variables, and ClientRpcWeaver makes each [ClientRpc] method call
// SendClientRpc first.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Unity.Netcode
{
    [AttributeUsage(AttributeTargets.Method)]
    public class ClientRpcAttribute : Attribute
    {
    }

    public class NetworkBehaviour : MonoBehaviour
    {
        private readonly List<NetworkBehaviour> _clients = new List<NetworkBehaviour>();

        public bool IsServer { get; internal set; }

        public virtual void OnNetworkSpawn()
        {
        }

        public virtual void OnDestroy()
        {
        }

        /// <summary>
        /// Called first by each [ClientRpc] method: on the server, runs the same method on each
        /// paired client behaviour that has not been destroyed.
        /// </summary>
        protected void SendClientRpc(string methodName)
        {
            if (!IsServer)
            {
                return;
            }

            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            foreach (var client in _clients.Where(client => client.gameObject.Components.Contains(client)))
            {
                method.Invoke(client, null);
            }
        }

        internal void PairWithClient(NetworkBehaviour client)
        {
            _clients.Add(client);
            foreach (var field in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(field => typeof(NetworkVariableBase).IsAssignableFrom(field.FieldType)))
            {
                ((NetworkVariableBase)field.GetValue(this)).PairWithClient((NetworkVariableBase)field.GetValue(client));
            }
        }
    }

    public abstract class NetworkVariableBase
    {
        internal abstract void PairWithClient(NetworkVariableBase client);
    }

    public class NetworkVariable<T> : NetworkVariableBase
    {
        private readonly List<NetworkVariable<T>> _clients = new List<NetworkVariable<T>>();
        private T _value;

        public delegate void OnValueChangedDelegate(T previousValue, T newValue);

        public OnValueChangedDelegate OnValueChanged;

        public NetworkVariable(T value = default)
        {
            _value = value;
        }

        /// <summary>
        /// A write that changes the value stores it, raises OnValueChanged and hands the value to
        /// each paired client variable, which does the same.
        /// </summary>
        public T Value
        {
            get => _value;
            set
            {
                if (EqualityComparer<T>.Default.Equals(_value, value))
                {
                    return;
                }

                Store(value);
                foreach (var client in _clients)
                {
                    client.Store(value);
                }
            }
        }

        private void Store(T value)
        {
            var previousValue = _value;
            _value = value;
            OnValueChanged?.Invoke(previousValue, value);
        }

        /// <summary>
        /// Gives the client variable this one's current value, without raising its event.
        /// </summary>
        internal override void PairWithClient(NetworkVariableBase client)
        {
            var clientVariable = (NetworkVariable<T>)client;
            clientVariable._value = _value;
            _clients.Add(clientVariable);
        }
    }

    public class NetworkObject : MonoBehaviour
    {
        /// <summary>
        /// Spawns the object on the server, which is a host: server and client at once.
        /// </summary>
        public void Spawn()
        {
            foreach (var behaviour in gameObject.Components.OfType<NetworkBehaviour>().ToList())
            {
                behaviour.IsServer = true;
                behaviour.OnNetworkSpawn();
            }
        }

        /// <summary>
        /// Spawns this copy of the prefab as a client of a spawned server object: each behaviour is
        /// paired with the server's of the same type and takes its current values.
        /// </summary>
        public void SpawnAsClientOf(NetworkObject serverObject)
        {
            foreach (var behaviour in gameObject.Components.OfType<NetworkBehaviour>().ToList())
            {
                behaviour.IsServer = false;
                serverObject.gameObject.Components.OfType<NetworkBehaviour>()
                    .First(server => server.GetType() == behaviour.GetType())
                    .PairWithClient(behaviour);
                behaviour.OnNetworkSpawn();
            }
        }
    }
}
