/// <summary>
/// Holds the eight Particle FieldInfos from ParticleReducerFactory. For each (target, spec) call it
/// runs reduce-kv over the spec with a new ParticleFieldSetter built from them, returning what the
/// last step returns: the target.
/// </summary>
[System.Serializable]
public class ParticleReducer : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var ReduceKvVar = clojure.lang.RT.var("clojure.core", "reduce-kv");
    public object EnergyField;
    public object ColorField;
    public object PositionField;
    public object SizeField;
    public object RotationField;
    public object VelocityField;
    public object AngularVelocityField;
    public object StartEnergyField;
    public ParticleReducer(object energyField, object colorField, object positionField, object sizeField, object rotationField, object velocityField, object angularVelocityField, object startEnergyField) {EnergyField=energyField;
ColorField=colorField;
PositionField=positionField;
SizeField=sizeField;
RotationField=rotationField;
VelocityField=velocityField;
AngularVelocityField=angularVelocityField;
StartEnergyField=startEnergyField;
}
        /// <summary>
        /// Fields are passed in the same order as this class's constructor parameters, which is
        /// also the order ParticleFieldSetter's constructor expects.
        /// </summary>
        public override object invoke(object target, object spec) => ((clojure.lang.IFn)ReduceKvVar.getRawRoot()).invoke(new ParticleFieldSetter(EnergyField,ColorField,PositionField,SizeField,RotationField,VelocityField,AngularVelocityField,StartEnergyField), target, spec);
    public override bool HasArity(int arity) {
if (arity == 2) return true;
return false;}}
