/// <summary>
/// Builds the lazy sequence of runs: called on an index sequence, it returns a LazySeq whose body
/// is a ChallengeSoundSeq that refers back to this instance to produce its tail.
/// </summary>
[System.Serializable]
public class SoundSequence : clojure.lang.AFunction {
    public object sounds;
    public object challenge;
    static SoundSequence() {
    }
    public SoundSequence(object sounds, object challenge) {
        this.sounds = sounds;
        this.challenge = challenge;
    }
    public override object invoke(object remainingSounds) => new clojure.lang.LazySeq((clojure.lang.IFn)new ChallengeSoundSeq(this, sounds, challenge, remainingSounds));
    public override bool HasArity(int arity) {
        switch (arity) {
        case 1:
            return true;
        }
        return false;
    }
}
