/*
 * Keeps the seven particle FieldInfo objects. Given a target and a property map, it runs reduce-kv
 * with a new ParticleSetter so each entry is written in turn; the target is the seed, so an empty
 * map returns it unchanged.
 */
using clojure.lang;

[System.Serializable]
public class ParticleReduceSetter : AFunction
{

    public object PosField;

    public object VelocityField;

    public object ColorField;

    public object AngularVelocityField;

    public object SizeField;

    public object RotationField;

    public object EnergyField;

    /// <summary>
    /// The parameter order matches ParticleLens's call and the ParticleSetter constructor that
    /// invoke forwards to.
    /// </summary>
    public ParticleReduceSetter(object pos, object velocity, object color, object angularVelocity, object size, object rotation, object energy)
    {
        PosField = pos;
        VelocityField = velocity;
        ColorField = color;
        AngularVelocityField = angularVelocity;
        SizeField = size;
        RotationField = rotation;
        EnergyField = energy;
    }

    protected internal static Var ReduceKvVar;

    static ParticleReduceSetter() => ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    public override object invoke(object target, object properties) => ((IFn)ReduceKvVar.getRawRoot()).invoke(new ParticleSetter(this.PosField, this.VelocityField, this.ColorField, this.AngularVelocityField, this.SizeField, this.RotationField, this.EnergyField), target, properties);

    public override bool HasArity(int arity)
    {
        if (arity != 2)
            return false;

        return true;
    }
}
