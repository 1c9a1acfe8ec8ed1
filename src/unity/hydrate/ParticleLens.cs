/*
 * Builds a setter for UnityEngine.InternalEmitParticleArguments. It reflects the pos, velocity,
 * size, energy, color, rotation and angularVelocity fields and hands their FieldInfo objects to a
 * new ParticleReduceSetter.
 */
using clojure.lang;

[System.Serializable]
public class ParticleLens : AFunction
{

    protected internal static Var IdentityVar;

    protected internal static object InternalEmitParticleArgumentsType;

    static ParticleLens()
    {
        IdentityVar = RT.var("clojure.core", "identity");
        InternalEmitParticleArgumentsType = (object)typeof(UnityEngine.InternalEmitParticleArguments);
    }
    public override object invoke()
    {
        // identity hands the type straight back. Each GetField call repeats the lookup, and a
        // missing name yields null, which fails only when its key is later set.
        object pos = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(InternalEmitParticleArgumentsType)).GetField("pos");
        object velocity = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(InternalEmitParticleArgumentsType)).GetField("velocity");
        object size = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(InternalEmitParticleArgumentsType)).GetField("size");
        object energy = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(InternalEmitParticleArgumentsType)).GetField("energy");
        object color = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(InternalEmitParticleArgumentsType)).GetField("color");
        object rotation = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(InternalEmitParticleArgumentsType)).GetField("rotation");
        object angularVelocity = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(InternalEmitParticleArgumentsType)).GetField("angularVelocity");
        // The constructor order (pos, velocity, color, angularVelocity, size, rotation, energy)
        // differs from the lookup order above and must be kept, since swapped objects still
        // compile.
        return new ParticleReduceSetter(pos, velocity, color, angularVelocity, size, rotation, energy);
    }

    public override bool HasArity(int arity)
    {
        if (arity != 0)
            return false;

        return true;
    }
}
