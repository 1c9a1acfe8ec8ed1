/*
 * Produces a hydrator for UnityEngine.AudioSpeakerMode. Called with no arguments, it looks up the
 * enum's value__ field by reflection and passes that field to a new AudioSpeakerModeHydrator,
 * which later uses it to write map specs.
 */
using System;
using clojure.lang;

[System.Serializable]
public class AudioSpeakerModeFieldLister : AFunction {
	protected internal static Var IdentityFn;
	protected internal static Object AudioSpeakerModeType;
	
	static AudioSpeakerModeFieldLister() {
		IdentityFn = RT.var("clojure.core", "identity");
		AudioSpeakerModeType = typeof(UnityEngine.AudioSpeakerMode);
	}
	
	public AudioSpeakerModeFieldLister() {
	}
	
	public override Object invoke() {
		// Passing the type through clojure.core/identity returns it unchanged, so this is a plain
		// GetField lookup on the enum type.
		Object valueField = ((Type) ((IFn) IdentityFn.getRawRoot()).invoke(AudioSpeakerModeType)).GetField("value__");
		return new AudioSpeakerModeHydrator(valueField);
	}
	
	public override bool HasArity(int arity) {
		if (arity != 0) return false;
		return true;
	}
}
