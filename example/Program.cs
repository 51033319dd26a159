using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Evvavo;
using Evvavo.Public;
using Evvavo.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61;
using Evvavo.Types.SmokeVFX_a410c29954984f91a6d1257bf7d87f6a;
using Unity.Netcode;
using UnityEngine;

namespace Example
{
    /// <summary>
    /// Does the scenario host's part: builds two copies of the prefab, spawns one as the server and
    /// the other as its client, creates the wrapper on the server's copy, and passes on each command
    /// typed on standard input by the first name of a [Variable] or [Action], followed by its
    /// values. "destroy server" and "destroy client" destroy a copy, as the engine does.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var server = BuildPrefab("Server");
            var client = BuildPrefab("Client");
            var serverSmoke = server.GetComponent<SmokeVFX>();
            var clientSmoke = client.GetComponent<SmokeVFX>();
            server.GetComponent<NetworkObject>().Spawn();
            client.GetComponent<NetworkObject>().SpawnAsClientOf(server.GetComponent<NetworkObject>());
            var wrapper = new SmokeVFXWrapper(server);
            var members = typeof(SmokeVFXWrapper).GetMembers()
                .Select(member => (Member: member, Name: member.GetCustomAttribute<VariableAttribute>()?.Names[0] ?? member.GetCustomAttribute<ActionAttribute>()?.Names[0]))
                .Where(entry => entry.Name != null)
                .ToList();

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0)
                {
                    continue;
                }

                if (line == "destroy server" || line == "destroy client")
                {
                    UnityEngine.Object.Destroy(line == "destroy server" ? server : client);
                    PrintState(serverSmoke, clientSmoke);
                    continue;
                }

                var (member, name) = members.FirstOrDefault(entry => line.Equals(entry.Name, StringComparison.OrdinalIgnoreCase)
                    || line.StartsWith(entry.Name + " ", StringComparison.OrdinalIgnoreCase));
                if (member == null)
                {
                    Console.WriteLine($"unknown command: {line}");
                    continue;
                }

                // As the host does for its value lists, a key of DynamicValueDictionary stands for
                // the value stored under it.
                var values = line.Substring(name.Length).Split(' ', StringSplitOptions.RemoveEmptyEntries)
                    .Select(value => DynamicValueDictionary.TryGetValue(value, out var stored) ? stored : value)
                    .ToArray();
                if (member is PropertyInfo property && values.Length <= 1)
                {
                    if (values.Length == 0)
                    {
                        Console.WriteLine(property.GetValue(wrapper));
                    }
                    else
                    {
                        property.SetValue(wrapper, values[0]);
                    }
                }
                else if (member is MethodInfo method && values.Length == method.GetParameters().Length)
                {
                    method.Invoke(wrapper, values);
                }
                else
                {
                    Console.WriteLine($"wrong number of values for {name}");
                    continue;
                }

                // One physics step, as the engine's loop runs; a destroyed copy has no components
                // left to take it.
                server.SendMessage("FixedUpdate");
                PrintState(serverSmoke, clientSmoke);
            }
        }

        /// <summary>
        /// Builds the object as the prefab does, with the descriptor listing the network components
        /// under the names that the wrapper looks up.
        /// </summary>
        public static GameObject BuildPrefab(string name)
        {
            var gameObject = new GameObject(name);
            var descriptor = gameObject.AddComponent<EvvavoObjectDescriptor>();
            gameObject.AddComponent<SmokeVFX>();
            var networkSmokeVFX = gameObject.AddComponent<NetworkSmokeVFX>();
            var networkObject = gameObject.AddComponent<NetworkObject>();
            descriptor.Components.Add(new EvvavoObjectDescriptor.NamedComponent { Name = "NetworkSmokeVFX_0", Component = networkSmokeVFX });
            descriptor.Components.Add(new EvvavoObjectDescriptor.NamedComponent { Name = "NetworkObject_0", Component = networkObject });
            return gameObject;
        }

        private static void PrintState(SmokeVFX serverSmoke, SmokeVFX clientSmoke)
        {
            foreach (var (copy, smoke) in new[] { ("server", serverSmoke), ("client", clientSmoke) })
            {
                var color = smoke.Color;
                Console.WriteLine($"{copy}: playing: {smoke.IsPlaying}, smoke type: {smoke.SmokeVariation}, lifetime: {smoke.Lifetime}, "
                    + $"emission rate: {smoke.EmissionRate}, colour: ({color.r}, {color.g}, {color.b}, {color.a})");
            }
        }
    }
}
