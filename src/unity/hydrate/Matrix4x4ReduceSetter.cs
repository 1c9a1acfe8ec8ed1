/*
 * Carries the sixteen element FieldInfo objects of a Matrix4x4. Given a target and a property map,
 * it runs reduce-kv over the map with a new Matrix4x4Setter, so each entry is written in turn and
 * the target comes back as the result.
 */
using clojure.lang;

[System.Serializable]
public class Matrix4x4ReduceSetter : AFunction
{

    public object M33Field;

    public object M30Field;

    public object M02Field;

    public object M00Field;

    public object M23Field;

    public object M10Field;

    public object M22Field;

    public object M21Field;

    public object M03Field;

    public object M32Field;

    public object M12Field;

    public object M11Field;

    public object M01Field;

    public object M20Field;

    public object M31Field;

    public object M13Field;

    /// <summary>
    /// The parameter order is not row-major. It is the order Matrix4x4Lens passes and invoke
    /// forwards to Matrix4x4Setter, and all three must stay in step.
    /// </summary>
    public Matrix4x4ReduceSetter(object m33, object m30, object m02, object m00, object m23, object m10, object m22, object m21, object m03, object m32, object m12, object m11, object m01, object m20, object m31, object m13)
    {
        M33Field = m33;
        M30Field = m30;
        M02Field = m02;
        M00Field = m00;
        M23Field = m23;
        M10Field = m10;
        M22Field = m22;
        M21Field = m21;
        M03Field = m03;
        M32Field = m32;
        M12Field = m12;
        M11Field = m11;
        M01Field = m01;
        M20Field = m20;
        M31Field = m31;
        M13Field = m13;
    }

    protected internal static Var ReduceKvVar;

    static Matrix4x4ReduceSetter() => ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    /// <summary>
    /// A new step function is made on every call. The reduce-kv function is read from the var root
    /// each time rather than cached.
    /// </summary>
    public override object invoke(object target, object properties) => ((IFn)ReduceKvVar.getRawRoot()).invoke(new Matrix4x4Setter(this.M33Field, this.M30Field, this.M02Field, this.M00Field, this.M23Field, this.M10Field, this.M22Field, this.M21Field, this.M03Field, this.M32Field, this.M12Field, this.M11Field, this.M01Field, this.M20Field, this.M31Field, this.M13Field), target, properties);

    public override bool HasArity(int arity)
    {
        if (arity != 2)
            return false;

        return true;
    }
}
