/*
 * Sets up the root of the hard.protocols/IBumpTriggerStay2D var once. The var always gets file,
 * column and line metadata. An empty map is bound as its root only if it has no root yet. invoke
 * returns the var when it bound the root and null when a root already existed, so repeated calls
 * leave an existing root untouched.
 */
using System;
using clojure.lang;
using hard.protocols;

[Serializable]
public class BumpTriggerStay2DVar : AFunction
{

    protected static internal Var BumpTriggerStay2DProtocol;
    protected static internal Keyword FileKey;
    protected static internal Keyword ColumnKey;
    protected static internal object InitialColumn;
    protected static internal Keyword LineKey;
    protected static internal object InitialLine;
    protected static internal object UnboundColumn;
    protected static internal object UnboundLine;
    static BumpTriggerStay2DVar()
    {
        BumpTriggerStay2DProtocol = RT.var("hard.protocols", "IBumpTriggerStay2D");
        FileKey = RT.keyword(null, "file");
        ColumnKey = RT.keyword(null, "column");
        InitialColumn = 1;
        LineKey = RT.keyword(null, "line");
        InitialLine = 27;
        UnboundColumn = 1;
        UnboundLine = 27;
    }

    public override object invoke()
    {
        Var v = BumpTriggerStay2DProtocol;
        v.setMeta(RT.mapUniqueKeys(FileKey, "hard/protocols.clj", ColumnKey, InitialColumn, LineKey, InitialLine));
        object existing = ((Var)v);
        Var v2;
        if (((Var)existing).hasRoot())
        {
            v2 = null;
        }
        else
        {
            v2 = BumpTriggerStay2DProtocol;
            v2.setMeta(RT.mapUniqueKeys(FileKey, "hard/protocols.clj", ColumnKey, UnboundColumn, LineKey, UnboundLine));
            // The empty map is the starting value that later protocol setup can fill in.
            v2.bindRoot(PersistentArrayMap.EMPTY);
        }

        return v2;
    }

    public override bool HasArity(int arity)
    {
        return arity == 0;
    }

}
