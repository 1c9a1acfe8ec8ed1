/*
 * Reduce-kv step that copies one entry of a spec map into a boxed UnityEngine.HumanBone. The keys
 * :limit, :bone-name and :human-name go to the three FieldInfo objects given at construction, and
 * any other key leaves the target as it is. The same box is returned, so writes build up across
 * the fold.
 */
using clojure.lang;
using System;
using System.Reflection;

[Serializable]
public class HumanBoneFieldSetter : AFunction
{

    #region C# constants

    protected static readonly Keyword LimitKeyword;
    protected static readonly Keyword BoneNameKeyword;
    protected static readonly Keyword HumanNameKeyword;

    static HumanBoneFieldSetter()
    {

        LimitKeyword = RT.keyword(null, "limit");
        BoneNameKeyword = RT.keyword(null, "bone-name");
        HumanNameKeyword = RT.keyword(null, "human-name");
    }

    #endregion

    /// <summary>
    /// Set by HumanBoneHydrator in constructor order: bone name, then limit, then human name.
    /// </summary>
    public object BoneNameField;

    public object LimitField;

    public object HumanNameField;

    public HumanBoneFieldSetter(Object boneNameField, Object limitField, Object humanNameField)
    {
        BoneNameField = boneNameField;
        LimitField = limitField;
        HumanNameField = humanNameField;
    }

    public override Object invoke(Object target, Object key, Object value)
    {
        // C# applies >> before &, so bits 2 and 3 of the hash pick the bucket. For example, a hash
        // ending in binary 1000 gives (8 >> 2) & 3 = 2, the :bone-name check. Bucket 0 has no
        // case.
        switch (Util.hash(key) >> 2 & 3)
        {
            case 1:
                // Values are stored without conversion, so each must already be assignable to its
                // field's type, or SetValue throws.
                if (key == (Object)LimitKeyword)
                {
                    ((FieldInfo)LimitField).SetValue(target, value);
                }
                break;
            case 2:
                if (key == (Object)BoneNameKeyword)
                {
                    ((FieldInfo)BoneNameField).SetValue(target, value);
                }
                break;
            case 3:
                if (key == (Object)HumanNameKeyword)
                {
                    ((FieldInfo)HumanNameField).SetValue(target, value);
                }
                break;
        }
        return target;
    }

    public override bool HasArity(int arity)
    {
        switch (arity)
        {
            case 3:
                return true;
            default:
                return false;
        }
    }
}
