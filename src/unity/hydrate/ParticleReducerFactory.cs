/// <summary>
/// Reflects eight public fields of UnityEngine.Particle by name and returns a ParticleReducer that
/// holds them. Through the reducer's setter, keywords such as :start-energy and :angular-velocity
/// reach the startEnergy and angularVelocity fields.
/// </summary>
[System.Serializable]
public class ParticleReducerFactory : clojure.lang.AFunction
{
    protected internal static clojure.lang.Var IdentityVar = clojure.lang.RT.var("clojure.core", "identity");
    protected internal static object ParticleType = typeof(UnityEngine.Particle);
    public override object invoke(){
                // Each lookup passes the type through clojure.core/identity, which returns it
                // unchanged. GetField yields null for a name the type lacks.
                object positionField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(ParticleType))
                            .GetField("position");
        object velocityField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(ParticleType))
                            .GetField("velocity");
        object energyField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(ParticleType))
                            .GetField("energy");
        object startEnergyField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(ParticleType))
                            .GetField("startEnergy");
        object sizeField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(ParticleType))
                            .GetField("size");
        object rotationField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(ParticleType))
                            .GetField("rotation");
        object angularVelocityField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(ParticleType))
                            .GetField("angularVelocity");
        object colorField = ((System.Type)((clojure.lang.IFn)IdentityVar.getRawRoot()).invoke(ParticleType))
                            .GetField("color");
        // The lookups run in one order but are passed in the constructor's order: energy, color,
        // position, size, rotation, velocity, angularVelocity, startEnergy. Swapping two arguments
        // would send a keyword to the wrong field.
        return new ParticleReducer(energyField,colorField,positionField,sizeField,rotationField,velocityField,angularVelocityField,startEnergyField);}
    public override bool HasArity(int arity) {
if (arity == 0) return true;
return false;}}
