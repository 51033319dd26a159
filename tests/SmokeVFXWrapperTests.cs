using System;
using System.Globalization;
using System.IO;
using Evvavo;
using Evvavo.Public;
using Evvavo.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61;
using Evvavo.Types.SmokeVFX_a410c29954984f91a6d1257bf7d87f6a;
using Example;
using Unity.Netcode;
using UnityEngine;
using Xunit;

// The log, the culture and the host's value lists are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives SmokeVFXWrapper on an object built as the start builds it, and reads the log that
    /// the engine's stand-in writes to standard error.
    /// </summary>
    public class SmokeVFXWrapperTests : IDisposable
    {
        /// <summary>
        /// Appending a member name, as in "Big", gives the value-list key whose stored value is
        /// that SmokeType member.
        /// </summary>
        private const string SmokeTypeKey = "Evvavo.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType.";

        /// <summary>
        /// Field initializers run before the constructor body swaps the writer, so these hold the
        /// values Dispose restores.
        /// </summary>
        private readonly TextWriter _standardError = Console.Error;
        private readonly CultureInfo _culture = CultureInfo.CurrentCulture;
        private readonly StringWriter _log = new StringWriter();
        private readonly GameObject _gameObject = Program.BuildPrefab("Smoke");
        private readonly SmokeVFXWrapper _wrapper;

        public SmokeVFXWrapperTests()
        {
            // Redirected before the wrapper is built, so anything logged while building it lands
            // in _log.
            Console.SetError(_log);
            _wrapper = new SmokeVFXWrapper(_gameObject);
        }

        private SmokeVFX Smoke => _gameObject.GetComponent<SmokeVFX>();

        public void Dispose()
        {
            Console.SetError(_standardError);
            CultureInfo.CurrentCulture = _culture;
        }

        [Fact]
        public void BindsTheEffectAndTheNamedComponentsAndRegistersEverySmokeType()
        {
            Assert.Same(Smoke, _wrapper.SmokeEffect);
            Assert.Same(_gameObject.GetComponent<NetworkSmokeVFX>(), _wrapper.NetworkSmokeVFX_0);
            Assert.Same(_gameObject.GetComponent<NetworkObject>(), _wrapper.NetworkObject_0);
            // Every member must be stored under its key as the enum value itself, not as its name.
            foreach (SmokeVFX.SmokeType smokeType in Enum.GetValues(typeof(SmokeVFX.SmokeType)))
            {
                Assert.True(DynamicValueDictionary.TryGetValue(SmokeTypeKey + smokeType, out var stored));
                Assert.Equal(smokeType, stored);
            }
        }

        [Fact]
        public void VariablesAreReadAndSet_AndARejectedValueIsLoggedAndLeavesTheOldOne()
        {
            // A string is parsed in the invariant culture and an int converted; "abc" fails, is
            // logged with the property name, and 3.5 stays.
            _wrapper.Lifetime = "3.5";
            _wrapper.EmissionRate = 20;
            _wrapper.Lifetime = "abc";

            Assert.Equal(3.5f, _wrapper.Lifetime);
            Assert.Equal(20f, _wrapper.EmissionRate);
            Assert.Contains("Lifetime: 'abc'", _log.ToString());
        }

        [Fact]
        public void PlayAndStopPlayAndStopTheEffect()
        {
            _wrapper.Play();
            Assert.True(Smoke.IsPlaying);

            _wrapper.Stop();
            Assert.False(Smoke.IsPlaying);
        }

        [Fact]
        public void SetTypeTakesAMemberNameOrItsValueListValue_AndLogsAnUnknownName()
        {
            _wrapper.SetType("Big");
            Assert.Equal(SmokeVFX.SmokeType.Big, Smoke.SmokeVariation);

            // The stored value is a SmokeType, not a string, so this takes the path where the
            // value's type already matches the enum.
            DynamicValueDictionary.TryGetValue(SmokeTypeKey + "Directed", out var directed);
            _wrapper.SetType(directed);
            Assert.Equal(SmokeVFX.SmokeType.Directed, Smoke.SmokeVariation);

            // "Huge" names no member, so the type stays Directed and the log quotes the value.
            _wrapper.SetType("Huge");
            Assert.Equal(SmokeVFX.SmokeType.Directed, Smoke.SmokeVariation);
            Assert.Contains("'Huge'", _log.ToString());
        }

        [Fact]
        public void SetColorTintSetsTheColour()
        {
            _wrapper.SetColorTint("1", "0.5", "0", "1");

            Assert.Equal(new Color(1f, 0.5f, 0f, 1f), Smoke.Color);
        }

        [Fact]
        public void AFaultInsideTheEffectIsLoggedWithItsObjectNotThrown()
        {
            // Only a descriptor and no SmokeVFX, so Play meets a null effect; the log is expected
            // to show the exception with the object's name in the parentheses that
            // Debug.LogException writes.
            var gameObject = new GameObject("Broken");
            gameObject.AddComponent<EvvavoObjectDescriptor>();
            var wrapper = new SmokeVFXWrapper(gameObject);

            wrapper.Play();

            Assert.Contains("NullReferenceException", _log.ToString());
            Assert.Contains("(Broken)", _log.ToString());
        }

        [Fact]
        public void TheStartPassesOnTypedCommandsByTheirFirstName()
        {
            var standardOutput = Console.Out;
            var output = new StringWriter();
            // The first command sets a variable, the second passes a value-list key that Main
            // swaps for its stored SmokeType, and "fly" matches no first name; after the last line
            // ReadLine returns null and the loop ends.
            Console.SetIn(new StringReader($"emission rate 20\nset smoke type {SmokeTypeKey}Big\nfly\n"));
            Console.SetOut(output);
            try
            {
                // Main sets the current culture to invariant; Dispose puts the previous one back.
                Program.Main();
            }
            finally
            {
                Console.SetOut(standardOutput);
            }

            // Main steps FixedUpdate after each command, so the client already shows emission rate
            // 20 and Big.
            Assert.Contains("client: playing: False, smoke type: Big, lifetime: 0, emission rate: 20,", output.ToString());
            Assert.Contains("unknown command: fly", output.ToString());
        }

        /// <summary>
        /// 3 converts to 3; "2.5" parses as 2.5 in the invariant culture; true is neither a number
        /// nor a string, so it is rejected and Lifetime stays 0.
        /// </summary>
        [Theory]
        [InlineData(3, 3f)]
        [InlineData("2.5", 2.5f)]
        [InlineData(true, 0f)]
        public void AFloatIsTakenFromANumberOrAnInvariantString(object value, float expected)
        {
            // A culture with a comma as its decimal separator, which the parse must not follow.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");

            _wrapper.Lifetime = value;

            Assert.Equal(expected, Smoke.Lifetime);
        }

        [Fact]
        public void ASmokeTypeIsNotTakenFromANumberString()
        {
            // Enum.IsDefined with a string matches names only, so "2" is rejected and Small, the
            // first member, stays.
            _wrapper.SetType("2");

            Assert.Equal(SmokeVFX.SmokeType.Small, Smoke.SmokeVariation);
        }

        [Theory]
        [InlineData(0, "r")]
        [InlineData(1, "g")]
        [InlineData(2, "b")]
        [InlineData(3, "a")]
        public void ARejectedChannelIsNamedAndNoChannelChanges(int index, string parameter)
        {
            // Three floats and one "x"; the log names the parameter and Single, the type's name,
            // and the colour stays the starting white, so the valid channels are not applied
            // either.
            var values = new object[] { 0f, 0f, 0f, 0f };
            values[index] = "x";

            _wrapper.SetColorTint(values[0], values[1], values[2], values[3]);

            Assert.Contains($"'x' is not a valid Single for parameter {parameter}", _log.ToString());
            Assert.Equal(new Color(1f, 1f, 1f, 1f), Smoke.Color);
        }
    }
}
