/*
 * Adapts a Unity GameObject that carries a smoke effect into a wrapper whose properties and
 * actions take untyped object values. The constructor reads the descriptor component on the
 * GameObject and takes the first EvvavoObject among its children as the SmokeVFX target. It then
 * resolves a fixed set of particle, playback, physics and network components by name from the
 * descriptor's component list and registers the four SmokeType values in DynamicValueDictionary.
 * Each property or action converts its arguments and logs and returns on any mismatch. Otherwise
 * it forwards to the SmokeVFX through DebugUtils, together with the descriptor's GameObject. All
 * fields are readonly and set once, so later hierarchy changes are never picked up.
 */
using System.Linq;

namespace Evvavo.Types.SmokeVFX_a410c29954984f91a6d1257bf7d87f6a
{
    /// <summary>
    /// Wrapper class for SmokeVFX
    /// </summary>
    public class SmokeVFXWrapper : Evvavo.Wrapper
    {
        /// <summary>
        /// Source of every name-based component lookup in the constructor. Each member below also
        /// reads its gameObject and hands it to DebugUtils. That read happens before the DebugUtils
        /// call, so it sits outside whatever that call wraps.
        /// </summary>
        public readonly Evvavo.Public.EvvavoObjectDescriptor EvvavoObjectDescriptor;
        /// <summary>
        /// Every property and action in this class reads or writes this one object; none of them
        /// touch the named component fields below.
        /// </summary>
        public readonly Evvavo.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX SmokeEffect;
        /// <summary>
        /// Each component field from here on is filled by matching its own field name, as a string,
        /// against the descriptor's component list. Renaming a field without renaming its lookup
        /// key leaves the two out of step; the field then silently gets whatever that key finds, or
        /// null.
        /// </summary>
        public readonly ParticlesSystemLibrary.ParticleSystemController ParticleSystemController_0;
        public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_0;
        public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_0;
        public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_1;
        public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_1;
        public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_2;
        public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_0;
        public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_2;
        public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_0;
        public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_3;
        public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_1;
        public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_3;
        public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_1;
        public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_4;
        public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_2;
        public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_4;
        public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_2;
        public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_5;
        public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_3;
        public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_5;
        public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_3;
        public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_6;
        public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_4;
        public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_6;
        public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_4;
        public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_7;
        public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_5;
        public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_7;
        public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_5;
        public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_8;
        public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_6;
        public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_8;
        public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_6;
        public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_9;
        public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_7;
        public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_9;
        public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_7;
        public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_10;
        public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_8;
        public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_10;
        public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_8;
        public readonly ParticlesSystemLibrary.OneColorSetter OneColorSetter_11;
        public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_9;
        public readonly ParticlesSystemLibrary.LifetimeSetter LifetimeSetter_11;
        public readonly ParticlesSystemLibrary.ParticleSpeedSetter ParticleSpeedSetter_9;
        /// <summary>
        /// The gizmo component is resolved the same way as the setters and stays null if the
        /// descriptor lists no entry with this exact name.
        /// </summary>
        public readonly ParticlesSystemLibrary.ParticleSystemGizmo ParticleSystemGizmo_0;
        public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_10;
        public readonly ParticlesSystemLibrary.EmissionRateSetter EmissionRateSetter_11;
        /// <summary>
        /// The four playback setters are separate fields with their own keys, so each must appear
        /// under its own numbered name in the descriptor; a missing one leaves only that field
        /// null.
        /// </summary>
        public readonly ParticlesSystemLibrary.PlaybackSetter PlaybackSetter_0;
        public readonly ParticlesSystemLibrary.PlaybackSetter PlaybackSetter_1;
        public readonly ParticlesSystemLibrary.PlaybackSetter PlaybackSetter_2;
        public readonly ParticlesSystemLibrary.PlaybackSetter PlaybackSetter_3;
        /// <summary>
        /// This type comes from a different namespace than the particle setters, but it is looked
        /// up the same way; the explicit cast throws if the entry exists but holds another
        /// component type.
        /// </summary>
        public readonly Evvavo.education_vfx.Shared.VFXPhysicsOverride.VFXPhysicsOverride VFXPhysicsOverride_0;
        /// <summary>
        /// Resolved from the descriptor list like the rest, not searched for on the GameObject, so
        /// it is null unless the descriptor lists it under this exact name.
        /// </summary>
        public readonly Evvavo.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.NetworkSmokeVFX NetworkSmokeVFX_0;
        /// <summary>
        /// Stays null when the descriptor has no "NetworkObject_0" entry.
        /// </summary>
        public readonly Unity.Netcode.NetworkObject NetworkObject_0;
        
        /// <summary>
        /// The lookups below depend on the EvvavoObjectDescriptor component being on this exact
        /// GameObject. Without it, the first dereference throws and the wrapper cannot be built.
        /// </summary>
        public SmokeVFXWrapper(UnityEngine.GameObject gameObject) : base(gameObject)
        {
            EvvavoObjectDescriptor = gameObject.GetComponent<Evvavo.Public.EvvavoObjectDescriptor>();
            // The first EvvavoObject found among the children, inactive ones included, is cast
            // straight to SmokeVFX. If that object is of another type, the constructor throws
            // InvalidCastException. If there is none, SmokeEffect stays null, and every later
            // member fails inside the try-catch wrappers, which only log the error.
            SmokeEffect = (Evvavo.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX) EvvavoObjectDescriptor
                .GetComponentInChildren<Evvavo.Public.EvvavoObject>(true);
            // Lookup pattern repeated for every named field: FirstOrDefault returns the first
            // entry whose Name matches, so with duplicate names the earliest one wins. If no entry
            // matches, the ?. yields null and the cast of null succeeds, leaving the field null
            // without an error. If the entry's Component is a different type, the explicit
            // reference cast throws InvalidCastException and the constructor fails.
            ParticleSystemController_0 = (ParticlesSystemLibrary.ParticleSystemController)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "ParticleSystemController_0")?.Component;
            OneColorSetter_0 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "OneColorSetter_0")?.Component;
            LifetimeSetter_0 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "LifetimeSetter_0")?.Component;
            OneColorSetter_1 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "OneColorSetter_1")?.Component;
            LifetimeSetter_1 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "LifetimeSetter_1")?.Component;
            OneColorSetter_2 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "OneColorSetter_2")?.Component;
            EmissionRateSetter_0 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "EmissionRateSetter_0")?.Component;
            LifetimeSetter_2 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "LifetimeSetter_2")?.Component;
            // The numbering of each setter kind runs independently. For example,
            // ParticleSpeedSetter_0 sits beside LifetimeSetter_2, so the suffix alone does not
            // pair a speed setter with a lifetime setter of the same number.
            ParticleSpeedSetter_0 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "ParticleSpeedSetter_0")?.Component;
            OneColorSetter_3 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "OneColorSetter_3")?.Component;
            EmissionRateSetter_1 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "EmissionRateSetter_1")?.Component;
            LifetimeSetter_3 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "LifetimeSetter_3")?.Component;
            ParticleSpeedSetter_1 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "ParticleSpeedSetter_1")?.Component;
            OneColorSetter_4 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "OneColorSetter_4")?.Component;
            EmissionRateSetter_2 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "EmissionRateSetter_2")?.Component;
            LifetimeSetter_4 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "LifetimeSetter_4")?.Component;
            ParticleSpeedSetter_2 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "ParticleSpeedSetter_2")?.Component;
            OneColorSetter_5 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "OneColorSetter_5")?.Component;
            EmissionRateSetter_3 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "EmissionRateSetter_3")?.Component;
            LifetimeSetter_5 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "LifetimeSetter_5")?.Component;
            ParticleSpeedSetter_3 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "ParticleSpeedSetter_3")?.Component;
            OneColorSetter_6 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "OneColorSetter_6")?.Component;
            EmissionRateSetter_4 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "EmissionRateSetter_4")?.Component;
            LifetimeSetter_6 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "LifetimeSetter_6")?.Component;
            ParticleSpeedSetter_4 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "ParticleSpeedSetter_4")?.Component;
            OneColorSetter_7 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "OneColorSetter_7")?.Component;
            EmissionRateSetter_5 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "EmissionRateSetter_5")?.Component;
            LifetimeSetter_7 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "LifetimeSetter_7")?.Component;
            ParticleSpeedSetter_5 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "ParticleSpeedSetter_5")?.Component;
            OneColorSetter_8 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "OneColorSetter_8")?.Component;
            EmissionRateSetter_6 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "EmissionRateSetter_6")?.Component;
            LifetimeSetter_8 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "LifetimeSetter_8")?.Component;
            ParticleSpeedSetter_6 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "ParticleSpeedSetter_6")?.Component;
            OneColorSetter_9 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "OneColorSetter_9")?.Component;
            EmissionRateSetter_7 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "EmissionRateSetter_7")?.Component;
            LifetimeSetter_9 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "LifetimeSetter_9")?.Component;
            ParticleSpeedSetter_7 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "ParticleSpeedSetter_7")?.Component;
            OneColorSetter_10 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "OneColorSetter_10")?.Component;
            EmissionRateSetter_8 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "EmissionRateSetter_8")?.Component;
            LifetimeSetter_10 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "LifetimeSetter_10")?.Component;
            ParticleSpeedSetter_8 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "ParticleSpeedSetter_8")?.Component;
            OneColorSetter_11 = (ParticlesSystemLibrary.OneColorSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "OneColorSetter_11")?.Component;
            EmissionRateSetter_9 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "EmissionRateSetter_9")?.Component;
            LifetimeSetter_11 = (ParticlesSystemLibrary.LifetimeSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "LifetimeSetter_11")?.Component;
            ParticleSpeedSetter_9 = (ParticlesSystemLibrary.ParticleSpeedSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "ParticleSpeedSetter_9")?.Component;
            // Unlike the setters before it, the gizmo has only the single "_0" entry in this
            // sequence.
            ParticleSystemGizmo_0 = (ParticlesSystemLibrary.ParticleSystemGizmo)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "ParticleSystemGizmo_0")?.Component;
            // EmissionRateSetter_10 and _11 are looked up after the gizmo rather than beside the
            // other emission setters. Only the key string matters here; the order of these
            // assignments does not change which component each field gets.
            EmissionRateSetter_10 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "EmissionRateSetter_10")?.Component;
            EmissionRateSetter_11 = (ParticlesSystemLibrary.EmissionRateSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "EmissionRateSetter_11")?.Component;
            PlaybackSetter_0 = (ParticlesSystemLibrary.PlaybackSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "PlaybackSetter_0")?.Component;
            PlaybackSetter_1 = (ParticlesSystemLibrary.PlaybackSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "PlaybackSetter_1")?.Component;
            PlaybackSetter_2 = (ParticlesSystemLibrary.PlaybackSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "PlaybackSetter_2")?.Component;
            PlaybackSetter_3 = (ParticlesSystemLibrary.PlaybackSetter)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "PlaybackSetter_3")?.Component;
            // Casts to the fully qualified physics override type; any other component stored under
            // this key makes the constructor throw.
            VFXPhysicsOverride_0 = (Evvavo.education_vfx.Shared.VFXPhysicsOverride.VFXPhysicsOverride)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "VFXPhysicsOverride_0")?.Component;
            NetworkSmokeVFX_0 = (Evvavo.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.NetworkSmokeVFX)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "NetworkSmokeVFX_0")?.Component;
            // Last name-based lookup. After it, every component field has either its matched
            // component or null.
            NetworkObject_0 = (Unity.Netcode.NetworkObject)EvvavoObjectDescriptor.Components
                .FirstOrDefault(x => x.Name == "NetworkObject_0")?.Component;
            
            // Registers the four SmokeType members, each under its fully qualified name as a
            // string key. This runs on every construction, so each new wrapper sets these same
            // four keys again.
            DynamicValueDictionary.Set("Evvavo.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType.Small", Evvavo.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType.Small);
            DynamicValueDictionary.Set("Evvavo.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType.Medium", Evvavo.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType.Medium);
            DynamicValueDictionary.Set("Evvavo.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType.Big", Evvavo.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType.Big);
            DynamicValueDictionary.Set("Evvavo.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType.Directed", Evvavo.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType.Directed);
        }

        /// <summary>
        /// Attribute arguments are positional string slots, most of them null, with labels filled
        /// in only a few of them. Adding or removing a slot shifts every later label into a
        /// different position.
        /// </summary>
        [Variable("lifetime", null, null, null, null, null, null, "持續時間",
            null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "수명",
            null, null, null, null, null, null, "время жизни",
            null, null, null, null, null, null, null, null, null, null, null)]
        [SourceTypeContainer(typeof(float))]
        public object Lifetime
        {
            // Reads SmokeEffect.Lifetime and returns it boxed as object. SourceTypeContainer marks
            // float as the real type behind this untyped property.
            get => DebugUtils.ExecuteFunctionWithTryCatch(() => SmokeEffect.Lifetime, EvvavoObjectDescriptor.gameObject);

            set
            {
                // Accepts any object; ValidateAndConvert decides whether it can become a float.
                // Only on success does convertedValue get used.
                if (!Validation.ValidateAndConvert(value, typeof(float), out var convertedValue))
                {
                    // On a failed conversion the error is logged and the setter returns, so
                    // SmokeEffect keeps its previous lifetime.
                    UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, nameof(Lifetime)));
                    return;
                }

                // The (float) cast is an unboxing, so it succeeds only if convertedValue holds a
                // boxed float. The assignment runs inside the lambda passed to DebugUtils, not
                // directly in the setter.
                DebugUtils.ExecuteActionWithTryCatch(() => SmokeEffect.Lifetime = (float)convertedValue, EvvavoObjectDescriptor.gameObject);
            }
        }

        /// <summary>
        /// Same positional label layout as the Lifetime attribute: a few filled string slots among
        /// many nulls.
        /// </summary>
        [Variable("emission rate", null, null, null, null, null, null, "發射頻率",
            null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "이미션 레이트(Emission rate)",
            null, null, null, null, null, null, "количество частиц",
            null, null, null, null, null, null, null, null, null, null, null)]
        [SourceTypeContainer(typeof(float))]
        public object EmissionRate
        {
            // Same shape as the Lifetime getter, reading EmissionRate from SmokeEffect and
            // returning it boxed.
            get => DebugUtils.ExecuteFunctionWithTryCatch(() => SmokeEffect.EmissionRate, EvvavoObjectDescriptor.gameObject);

            set
            {
                // Conversion target is float, matching the SourceTypeContainer above. Anything
                // that fails conversion is rejected before SmokeEffect is touched.
                if (!Validation.ValidateAndConvert(value, typeof(float), out var convertedValue))
                {
                    // Logs with the property name so the message identifies EmissionRate, then
                    // leaves the current rate unchanged.
                    UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, nameof(EmissionRate)));
                    return;
                }

                // Unboxes convertedValue to float, which requires a boxed float. The write to
                // SmokeEffect happens inside the DebugUtils call.
                DebugUtils.ExecuteActionWithTryCatch(() => SmokeEffect.EmissionRate = (float)convertedValue, EvvavoObjectDescriptor.gameObject);
            }
        }

        /// <summary>
        /// Play and Stop carry the same ActionGroup value, "playback".
        /// </summary>
        [Action("play", null, null, null, null, null, null, "播放",
            null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "재생",
            null, null, null, null, null, null, "воспроизвести",
            null, null, null, null, null, null, null, null, null, null, null)]
        [ActionGroup("playback")]
        public void Play()
        {
            // Takes no arguments, so there is no validation step; the call goes straight to
            // SmokeEffect.Play through DebugUtils.
            DebugUtils.ExecuteActionWithTryCatch(() => SmokeEffect.Play(), 
                EvvavoObjectDescriptor.gameObject);
        }

        [Action("stop", null, null, null, null, null, null, "停止",
            null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "중지",
            null, null, null, null, null, null, "остановить",
            null, null, null, null, null, null, null, null, null, null, null)]
        [ActionGroup("playback")]
        public void Stop()
        {
            // Mirrors Play: no arguments to check, and it forwards to SmokeEffect.Stop with the
            // same GameObject context.
            DebugUtils.ExecuteActionWithTryCatch(() => SmokeEffect.Stop(), 
                EvvavoObjectDescriptor.gameObject);
        }

        /// <summary>
        /// UseValueList names "SmokeType", the same enum whose four members the constructor
        /// registers under string keys.
        /// </summary>
        [Action("set smoke type", null, null, null, null, null, null, "設定煙霧類別",
            null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "연기 유형 설정",
            null, null, null, null, null, null, "установить вид дыма",
            null, null, null, null, null, null, null, null, null, null, null)]
        public void SetType([UseValueList(new[] { "SmokeType" })][SourceTypeContainer(typeof(Evvavo.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType))] object value)
        {
            // Converts the untyped argument to the SmokeType enum. A value that cannot become one
            // of its members ends the call here.
            if (!Validation.ValidateAndConvert(value, typeof(Evvavo.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType), out var convertedValue))
            {
                // The trailing 0 is the index of the failing parameter; SetType has only one
                // parameter, so it is always 0.
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, value, nameof(SetType), 0));
                return;
            }

            // The enum cast unboxes convertedValue, so it must hold a boxed SmokeType. The call
            // itself runs inside DebugUtils.
            DebugUtils.ExecuteActionWithTryCatch(() => SmokeEffect.SetType((Evvavo.Types.SmokeVFX_7357f50967424ffaa89120f6de463a61.SmokeVFX.SmokeType)convertedValue),
                EvvavoObjectDescriptor.gameObject);
        }

        /// <summary>
        /// ArgsFormat supplies a template with one {%} placeholder for each of the four parameters,
        /// in r, g, b, a order, repeated across the filled label slots.
        /// </summary>
        [Action("Set color tint", null, null, null, null, null, null, "設定色調",
            null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "틴트(색상) 설정",
            null, null, null, null, null, null, "Задать оттенок",
            null, null, null, null, null, null, null, null, null, null, null)]
        [ArgsFormat("r={%} g={%} b={%} a={%}", null, null, null, null, null, null, "r={%} g={%} b={%} a={%}",
            null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "r={%} g={%} b={%} a={%}",
            null, null, null, null, null, null, "r={%} g={%} b={%} a={%}",
            null, null, null, null, null, null, null, null, null, null, null)]
        public void SetColorTint(
            [SourceTypeContainer(typeof(float))] object r,
            [SourceTypeContainer(typeof(float))] object g,
            [SourceTypeContainer(typeof(float))] object b,
            [SourceTypeContainer(typeof(float))] object a)
        {
            // The four channels are checked in order and the first failure stops the method. For
            // example, if r and g convert but b does not, one error with index 2 is logged, a is
            // never checked, and no tint is applied.
            if (!Validation.ValidateAndConvert(r, typeof(float), out var convertedR))
            {
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, r, nameof(SetColorTint), 0));
                return;
            }
            // Index 1 in the error identifies g as the failing argument.
            if (!Validation.ValidateAndConvert(g, typeof(float), out var convertedG))
            {
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, g, nameof(SetColorTint), 1));
                return;
            }
            // Index 2 identifies b.
            if (!Validation.ValidateAndConvert(b, typeof(float), out var convertedB))
            {
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, b, nameof(SetColorTint), 2));
                return;
            }
            // Index 3 identifies a. Reaching past this check means all four channels converted.
            if (!Validation.ValidateAndConvert(a, typeof(float), out var convertedA))
            {
                UnityEngine.Debug.LogError(TypeValidationUtils.GetMethodValidateError(this, a, nameof(SetColorTint), 3));
                return;
            }

            // Applies the tint only after all four channels have passed, so a partial tint is
            // never set. Each channel is unboxed to float before the call.
            DebugUtils.ExecuteActionWithTryCatch(() => SmokeEffect.SetColorTint((float)convertedR, (float)convertedG, (float)convertedB, (float)convertedA),
                EvvavoObjectDescriptor.gameObject);
        }
    }
}
