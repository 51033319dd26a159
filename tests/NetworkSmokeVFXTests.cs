/*
 * Checks that the network component carries the server copy's smoke parameters and playback to the
 * client copy. Each test builds both copies with Program.BuildPrefab and wraps the server's copy.
 * Spawn runs the server's Spawn first, which sets IsServer so that SendClientRpc reaches the
 * clients, and then pairs the client, which copies the server variables' current values. Parameter
 * changes are checked after a FixedUpdate message on the server, Play and Stop straight after the
 * call, and destruction through Object.Destroy, which empties a copy's component list.
 */
using Evvavo.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61;
using Evvavo.Types.SmokeVFX_a410c29954984f91a6d1257bf7d87f6a;
using Example;
using Unity.Netcode;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Two copies of the prefab, spawned as a server and its client, with the wrapper on the
    /// server's, as the start joins them.
    /// </summary>
    public class NetworkSmokeVFXTests
    {
        private readonly GameObject _server = Program.BuildPrefab("Server");
        private readonly GameObject _client = Program.BuildPrefab("Client");
        private readonly SmokeVFXWrapper _wrapper;

        public NetworkSmokeVFXTests()
        {
            _wrapper = new SmokeVFXWrapper(_server);
        }

        /// <summary>
        /// The wrapper's SmokeEffect, which the other test class shows is the same object as the
        /// server copy's SmokeVFX.
        /// </summary>
        private SmokeVFX ServerSmoke => _wrapper.SmokeEffect;

        private SmokeVFX ClientSmoke => _client.GetComponent<SmokeVFX>();

        private void Spawn()
        {
            _server.GetComponent<NetworkObject>().Spawn();
            _client.GetComponent<NetworkObject>().SpawnAsClientOf(_server.GetComponent<NetworkObject>());
        }

        [Fact]
        public void SpawningSeedsTheNetworkVariablesFromTheServersEffect_AndTheClientAppliesThem()
        {
            // These are set on the effect before spawning, so the asserts show that spawning
            // alone, with no physics step, brings them to the client's variables and its effect.
            ServerSmoke.Lifetime = 2f;
            ServerSmoke.EmissionRate = 8f;
            ServerSmoke.SetColorTint(0f, 0f, 1f, 1f);
            ServerSmoke.SetType(SmokeVFX.SmokeType.Medium);

            Spawn();

            var clientNetwork = _client.GetComponent<NetworkSmokeVFX>();
            Assert.Equal(2f, clientNetwork.Lifetime.Value);
            Assert.Equal(SmokeVFX.SmokeType.Medium, clientNetwork.SmokeType.Value);
            Assert.Equal(2f, ClientSmoke.Lifetime);
            Assert.Equal(8f, ClientSmoke.EmissionRate);
            Assert.Equal(new Color(0f, 0f, 1f, 1f), ClientSmoke.Color);
            Assert.Equal(SmokeVFX.SmokeType.Medium, ClientSmoke.SmokeVariation);
        }

        [Fact]
        public void AChangeReachesTheClientOnTheNextPhysicsStep_ButOneUnder0001IsNotSent()
        {
            Spawn();
            _wrapper.Lifetime = 3.5f;
            _wrapper.EmissionRate = 20f;
            _wrapper.SetColorTint(1f, 0.5f, 0f, 1f);
            _wrapper.SetType("Big");
            // Before any step the client still holds 0, the default of an unset float.
            Assert.Equal(0f, ClientSmoke.Lifetime);

            _server.SendMessage("FixedUpdate");
            Assert.Equal(3.5f, ClientSmoke.Lifetime);
            Assert.Equal(20f, ClientSmoke.EmissionRate);
            Assert.Equal(new Color(1f, 0.5f, 0f, 1f), ClientSmoke.Color);
            Assert.Equal(SmokeVFX.SmokeType.Big, ClientSmoke.SmokeVariation);

            // 3.5005 and the green of 0.5005 each differ from the sent values by 0.0005, below
            // 0.001, so after the step the client keeps 3.5 and 0.5.
            _wrapper.Lifetime = 3.5005f;
            _wrapper.SetColorTint(1f, 0.5005f, 0f, 1f);
            _server.SendMessage("FixedUpdate");
            Assert.Equal(3.5f, ClientSmoke.Lifetime);
            Assert.Equal(0.5f, ClientSmoke.Color.g);
        }

        [Fact]
        public void PlayAndStopOnTheServerReachTheClient_AndTheHostPlaysOnce()
        {
            Spawn();
            var played = 0;
            // Counts raises of the server effect's PlayCalled; a count of 1 shows the host, both
            // server and client, played its own effect once.
            ServerSmoke.PlayCalled += () => played++;

            _wrapper.Play();
            Assert.True(ClientSmoke.IsPlaying);
            Assert.Equal(1, played);

            _wrapper.Stop();
            Assert.False(ClientSmoke.IsPlaying);
        }

        [Fact]
        public void ADestroyedServerNoLongerPlaysTheClient()
        {
            Spawn();

            // Destroy calls OnDestroy on the server's components and clears them, yet the
            // wrapper's effect still plays, while the client's does not.
            Object.Destroy(_server);
            _wrapper.Play();

            Assert.True(ServerSmoke.IsPlaying);
            Assert.False(ClientSmoke.IsPlaying);
        }

        [Fact]
        public void ADestroyedClientNoLongerTakesTheServersChanges()
        {
            Spawn();
            // Held before Destroy, because ClientSmoke would then find an empty component list and
            // return null.
            var clientSmoke = ClientSmoke;

            Object.Destroy(_client);
            _wrapper.Lifetime = 5f;
            _server.SendMessage("FixedUpdate");

            Assert.Equal(0f, clientSmoke.Lifetime);
        }
    }
}
