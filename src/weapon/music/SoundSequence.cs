/// <summary>
/// Function that turns a range of pattern indices into a lazy sequence whose items are later
/// concatenated into one song.
/// </summary>
[System.Serializable]
public class SoundSequence : clojure.lang.AFunction {
    public object sounds;
    public object challenge;
    static SoundSequence() {
    }
    public SoundSequence(object sounds2, object challenge2) {
        sounds = sounds2;
        challenge = challenge2;
    }
    /// <summary>
    /// Nothing is computed here; the work happens only when the returned LazySeq is first read, so
    /// an unused song costs nothing.
    /// </summary>
    public override object invoke(object remainingSounds) => new clojure.lang.LazySeq((clojure.lang.IFn)new ChallengeSoundSeq(this, sounds, challenge, remainingSounds));
    public override bool HasArity(int ab) {
        switch (ab) {
        case 1:
            return true;
        }
        return false;
    }
}
