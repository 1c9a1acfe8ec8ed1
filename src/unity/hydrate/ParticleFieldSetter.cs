/// <summary>
/// Writes map entries into the fields that ParticleReducerFactory looked up on
/// UnityEngine.Particle. It uses eight FieldInfo objects, one per supported keyword, and returns
/// the target so reduce-kv can pass it to the next entry. Keys outside those eight are ignored.
/// Values are stored as given, with no Convert.ChangeType step as in the enum setters.
/// </summary>
[System.Serializable]
public class ParticleFieldSetter : clojure.lang.AFunction
{
    /// <summary>
    /// Keywords are interned, so the == checks in invoke compare these exact instances by
    /// reference.
    /// </summary>
    protected internal static clojure.lang.Keyword EnergyKeyword = clojure.lang.RT.keyword(null, "energy");
    protected internal static clojure.lang.Keyword ColorKeyword = clojure.lang.RT.keyword(null, "color");
    protected internal static clojure.lang.Keyword PositionKeyword = clojure.lang.RT.keyword(null, "position");
    protected internal static clojure.lang.Keyword RotationKeyword = clojure.lang.RT.keyword(null, "rotation");
    protected internal static clojure.lang.Keyword VelocityKeyword = clojure.lang.RT.keyword(null, "velocity");
    protected internal static clojure.lang.Keyword SizeKeyword = clojure.lang.RT.keyword(null, "size");
    protected internal static clojure.lang.Keyword StartEnergyKeyword = clojure.lang.RT.keyword(null, "start-energy");
    protected internal static clojure.lang.Keyword AngularVelocityKeyword = clojure.lang.RT.keyword(null, "angular-velocity");
    public object EnergyField;
    public object ColorField;
    public object PositionField;
    public object SizeField;
    public object RotationField;
    public object VelocityField;
    public object AngularVelocityField;
    public object StartEnergyField;
    /// <summary>
    /// The parameter order (energy, color, position, size, rotation, velocity, angular velocity,
    /// start energy) differs from the keyword order above. Callers must pass FieldInfos in this
    /// order, or values land in the wrong field.
    /// </summary>
    public ParticleFieldSetter(object energyField, object colorField, object positionField, object sizeField, object rotationField, object velocityField, object angularVelocityField, object startEnergyField) {EnergyField=energyField;
ColorField=colorField;
PositionField=positionField;
SizeField=sizeField;
RotationField=rotationField;
VelocityField=velocityField;
AngularVelocityField=angularVelocityField;
StartEnergyField=startEnergyField;
}
        public override object invoke(object target, object key, object value) {
// Bits 4 to 7 of the hash choose one of 16 buckets. For example, a hash of 0x1A3 shifts to 0x1A
// and masks to 10, which has no case and is ignored. Inside a bucket, the reference check rejects
// any other key that lands there.
switch(clojure.lang.Util.hash(key) >> 4 & 15){
case 0:
         if (key == EnergyKeyword)
        ((System.Reflection.FieldInfo)EnergyField).SetValue(target, value);
break;
case 2:
         if (key == ColorKeyword)
        ((System.Reflection.FieldInfo)ColorField).SetValue(target, value);
break;
case 3:
         if (key == PositionKeyword)
        ((System.Reflection.FieldInfo)PositionField).SetValue(target, value);
break;
case 4:
         if (key == RotationKeyword)
        ((System.Reflection.FieldInfo)RotationField).SetValue(target, value);
break;
case 7:
         if (key == VelocityKeyword)
        ((System.Reflection.FieldInfo)VelocityField).SetValue(target, value);
break;
case 8:
         if (key == SizeKeyword)
        ((System.Reflection.FieldInfo)SizeField).SetValue(target, value);
break;
case 11:
         if (key == StartEnergyKeyword)
        ((System.Reflection.FieldInfo)StartEnergyField).SetValue(target, value);
break;
case 13:
         if (key == AngularVelocityKeyword)
        ((System.Reflection.FieldInfo)AngularVelocityField).SetValue(target, value);
break;
}
            return target;
}
    public override bool HasArity(int arity) {
if (arity == 3) return true;
return false;}}
