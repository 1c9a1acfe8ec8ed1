/*
 * Builds a setter for UnityEngine.Matrix4x4 by looking up all sixteen element fields, m00 to m33,
 * through reflection and passing their FieldInfo objects to a Matrix4x4ReduceSetter. Each call
 * repeats the sixteen lookups and yields a new setter.
 */
using clojure.lang;

[System.Serializable]
public class Matrix4x4Lens : AFunction
{

    protected internal static Var IdentityVar;

    protected internal static object Matrix4x4Type;

    static Matrix4x4Lens()
    {
        IdentityVar = RT.var("clojure.core", "identity");
        Matrix4x4Type = (object)typeof(UnityEngine.Matrix4x4);
    }
    public override object invoke()
    {
        // identity returns the type unchanged. A missing name makes GetField return null, and the
        // setter then throws NullReferenceException only when a map actually carries that
        // element's key.
        object m01 = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(Matrix4x4Type)).GetField("m01");
        object m22 = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(Matrix4x4Type)).GetField("m22");
        object m02 = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(Matrix4x4Type)).GetField("m02");
        object m03 = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(Matrix4x4Type)).GetField("m03");
        object m21 = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(Matrix4x4Type)).GetField("m21");
        object m12 = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(Matrix4x4Type)).GetField("m12");
        object m13 = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(Matrix4x4Type)).GetField("m13");
        object m33 = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(Matrix4x4Type)).GetField("m33");
        object m23 = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(Matrix4x4Type)).GetField("m23");
        object m11 = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(Matrix4x4Type)).GetField("m11");
        object m30 = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(Matrix4x4Type)).GetField("m30");
        object m00 = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(Matrix4x4Type)).GetField("m00");
        object m32 = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(Matrix4x4Type)).GetField("m32");
        object m10 = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(Matrix4x4Type)).GetField("m10");
        object m31 = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(Matrix4x4Type)).GetField("m31");
        object m20 = ((System.Type)((IFn)IdentityVar.getRawRoot()).invoke(Matrix4x4Type)).GetField("m20");
        // The constructor takes all sixteen as plain objects in the order m33, m30, m02, m00, m23,
        // m10, m22, m21, m03, m32, m12, m11, m01, m20, m31, m13. The arguments must follow that
        // order exactly, because a swap compiles and silently sends a key to the wrong element.
        return new Matrix4x4ReduceSetter(m33, m30, m02, m00, m23, m10, m22, m21, m03, m32, m12, m11, m01, m20, m31, m13);
    }

    public override bool HasArity(int arity)
    {
        if (arity != 0)
            return false;

        return true;
    }
}
