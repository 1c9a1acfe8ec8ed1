/*
 * Writes a color array onto the mesh of a component's MeshFilter, where each color comes from
 * calling a supplied two-argument function with a vertex index and the normal stored at that
 * index. VertexColorUpdater fetches the MeshFilter, counts the mesh normals, and hands (range
 * count) to NormalsSeqFactory. The factory wraps a NormalsLazySeqBuilder in a LazySeq. Each
 * builder step either maps a whole chunk through ChunkedNormalsLoop into a chunk buffer, or maps a
 * single element, then defers the remainder back to the factory. The realized sequence becomes a
 * vector, then an array, and is assigned to the mesh colors property. Each *Sites class builds its
 * dynamic member-access call sites once in a static constructor, and the static GetMesh and
 * GetNormals helpers route through them.
 */
using System;
using System.Runtime.CompilerServices;
using clojure.lang;
using clojure.lang.Runtime.Binding;

/// <summary>
/// Call-site signature that takes the site itself plus two untyped arguments and returns an untyped
/// result.
/// </summary>
public delegate object FieldSiteDelegate(CallSite p0, object p1, object p2);
public delegate object VerticesSiteDelegate(CallSite p0, object p1, object p2);
public delegate object NormalsSiteDelegate(CallSite p0, object p1, object p2);
public delegate object MeshSiteDelegate(CallSite p0, object p1, object p2);
public delegate object RecalculateSiteDelegate(CallSite p0, object p1, object p2);
public delegate object ColorsSiteDelegate(CallSite p0, object p1, object p2);
public delegate object ValueSiteDelegate(CallSite p0, object p1, object p2);
/// <summary>
/// Delegate type of RecalculateNormalsSites.GetComponentSite.
/// </summary>
public delegate object ComponentLookupDelegate(CallSite p0, object p1, object p2);
/// <summary>
/// Delegate type of VertexColorUpdaterSites.GetComponentSite, whose two arguments are the target
/// object and the component type.
/// </summary>
public delegate object ComponentInvokeDelegate(CallSite p0, object p1, object p2);

/// <summary>
/// Holds five call sites: one that invokes GetComponent, and zero-arity member accesses for
/// vertices, mesh, RecalculateNormals and a second mesh.
/// </summary>
public class RecalculateNormalsSites
{
    public static CallSite<ComponentLookupDelegate> GetComponentSite;
    public static CallSite<Func<CallSite, object, object>> VerticesSite;
    public static CallSite<Func<CallSite, object, object>> MeshSite;
    public static CallSite<Func<CallSite, object, object>> RecalculateNormalsSite;
    public static CallSite<Func<CallSite, object, object>> MeshAltSite;

    /// <summary>
    /// Every field is assigned here through its Create method, so all sites exist before any field
    /// read outside this class.
    /// </summary>
    static RecalculateNormalsSites()
    {
        RecalculateNormalsSites.CreateGetComponentSite();
        RecalculateNormalsSites.CreateVerticesSite();
        RecalculateNormalsSites.CreateMeshSite();
        RecalculateNormalsSites.CreateRecalculateNormalsSite();
        RecalculateNormalsSites.CreateMeshAltSite();
    }

    public static CallSite<ComponentLookupDelegate> CreateGetComponentSite()
    {
        // Bound with an arity of 2, matching the (object, componentType) pair that the
        // GetComponent helpers pass to such a site.
        return RecalculateNormalsSites.GetComponentSite = CallSite<ComponentLookupDelegate>.Create((CallSiteBinder) ClojureInvokeMemberBinder.CreateMe(global::clojure.lang.Runtime.ClojureContext.Default, "GetComponent", 2, false));
    }

    public static CallSite<Func<CallSite, object, object>> CreateVerticesSite()
    {
        return RecalculateNormalsSites.VerticesSite = CallSite<Func<CallSite, object, object>>.Create((CallSiteBinder) ClojureGetZeroArityMemberBinder.CreateMe(global::clojure.lang.Runtime.ClojureContext.Default, "vertices", false));
    }

    public static CallSite<Func<CallSite, object, object>> CreateMeshSite()
    {
        return RecalculateNormalsSites.MeshSite = CallSite<Func<CallSite, object, object>>.Create((CallSiteBinder) ClojureGetZeroArityMemberBinder.CreateMe(global::clojure.lang.Runtime.ClojureContext.Default, "mesh", false));
    }

    public static CallSite<Func<CallSite, object, object>> CreateRecalculateNormalsSite()
    {
        return RecalculateNormalsSites.RecalculateNormalsSite = CallSite<Func<CallSite, object, object>>.Create((CallSiteBinder) ClojureGetZeroArityMemberBinder.CreateMe(global::clojure.lang.Runtime.ClojureContext.Default, "RecalculateNormals", false));
    }

    /// <summary>
    /// Binds the same "mesh" member as MeshSite but as a separate CallSite, so the two keep
    /// independent rule caches.
    /// </summary>
    public static CallSite<Func<CallSite, object, object>> CreateMeshAltSite()
    {
        return RecalculateNormalsSites.MeshAltSite = CallSite<Func<CallSite, object, object>>.Create((CallSiteBinder) ClojureGetZeroArityMemberBinder.CreateMe(global::clojure.lang.Runtime.ClojureContext.Default, "mesh", false));
    }
}

/// <summary>
/// Zero-argument function that fills OutputBuffer with mapper results for every element of one
/// chunk; NormalsLazySeqBuilder creates one per chunk.
/// </summary>
[Serializable]
public class ChunkedNormalsLoop : AFunction
{
    protected static Var IntVar;
    protected static object ZeroValue;
    protected static Var LessThanVar;
    /// <summary>
    /// Resolved once per class load; invoke reads the var's root on every append, so a new root
    /// value applies from the next element on.
    /// </summary>
    protected static Var ChunkAppendVar;
    protected static Var GetVar;
    protected static Var UncheckedIncVar;
    /// <summary>
    /// Chunk, size, filter, buffer and mapper are supplied by the constructor and read by invoke;
    /// ChunkSize is expected to equal the chunk's count.
    /// </summary>
    public IChunk Chunk;
    public int ChunkSize;
    public object MeshFilter;
    public ChunkBuffer OutputBuffer;
    public object Mapper;

    static ChunkedNormalsLoop()
    {
        ChunkedNormalsLoop.IntVar = RT.var("clojure.core", "int");
        ChunkedNormalsLoop.ZeroValue = 0L;
        ChunkedNormalsLoop.LessThanVar = RT.var("clojure.core", "<");
        ChunkedNormalsLoop.ChunkAppendVar = RT.var("clojure.core", "chunk-append");
        ChunkedNormalsLoop.GetVar = RT.var("clojure.core", "get");
        ChunkedNormalsLoop.UncheckedIncVar = RT.var("clojure.core", "unchecked-inc");
    }

    public ChunkedNormalsLoop(object chunk, int chunkSize, object meshFilter, object outputBuffer, object mapper)
    {
        this.Chunk = (IChunk) chunk;
        this.ChunkSize = chunkSize;
        this.MeshFilter = meshFilter;
        this.OutputBuffer = (ChunkBuffer) outputBuffer;
        this.Mapper = mapper;
    }

    /// <summary>
    /// Walks indices 0 to ChunkSize-1. For chunk [0 1 2] it appends f(0, n0), f(1, n1), f(2, n2) to
    /// the buffer, where n is the normals collection. With ChunkSize 0 the loop exits at once and
    /// the buffer stays empty.
    /// </summary>
    public override object invoke()
    {
        long counter = RT.intCast(0L); // (int 0)
        while (true)
        {
            if (counter >= ChunkSize)
                break;
            // The counter is narrowed back to int for nth; it never exceeds ChunkSize, which is
            // itself an int.
            object vert = ((Indexed) Chunk).nth(RT.intCast(counter)); // (.nth chunk (int counter))
            ((IFn) ChunkAppendVar.getRawRoot()).invoke((object) OutputBuffer, // (chunk-append buffer (f vert (get (.normals (.mesh mf)) vert)))
                     (object) ((IFn) Mapper).invoke(vert, // (f vert (get (.normals (.mesh mf)) vert))
                                   (object) RT.get((object) ChunkedNormalsLoop.GetNormals(ChunkedNormalsLoop.GetMesh(MeshFilter)), (object) vert))); // (get (.normals (.mesh mf)) vert)
            counter++;
        }
        // Returns true on every path, which sends the builder into its chunk-rest branch.
        return (object) true;
    }

    /// <summary>
    /// The first read of a ChunkedNormalsLoopSites field runs that class's static constructor, so
    /// the site is built before use.
    /// </summary>
    public static object GetNormals(object obj)
    {
        var site = ChunkedNormalsLoopSites.NormalsSite;
        return site.Target(site, obj);
    }

    public static object GetMesh(object obj)
    {
        var site = ChunkedNormalsLoopSites.MeshSite;
        return site.Target(site, obj);
    }
    
    /// <summary>
    /// Accepts only zero arguments.
    /// </summary>
    public override bool HasArity(int arity)
    {
        if (arity != 0)
            return false;
        return true;
    }
}


/// <summary>
/// Call sites for reading normals and mesh on behalf of ChunkedNormalsLoop.
/// </summary>
public class ChunkedNormalsLoopSites
{
    public static CallSite<Func<CallSite, object, object>> NormalsSite;
    public static CallSite<Func<CallSite, object, object>> MeshSite;

    static ChunkedNormalsLoopSites()
    {
        ChunkedNormalsLoopSites.CreateNormalsSite();
        ChunkedNormalsLoopSites.CreateMeshSite();
    }

    public static CallSite<Func<CallSite, object, object>> CreateNormalsSite()
    {
        return ChunkedNormalsLoopSites.NormalsSite = CallSite<Func<CallSite, object, object>>.Create((CallSiteBinder) ClojureGetZeroArityMemberBinder.CreateMe(global::clojure.lang.Runtime.ClojureContext.Default, "normals", false));
    }

    public static CallSite<Func<CallSite, object, object>> CreateMeshSite()
    {
        return ChunkedNormalsLoopSites.MeshSite = CallSite<Func<CallSite, object, object>>.Create((CallSiteBinder) ClojureGetZeroArityMemberBinder.CreateMe(global::clojure.lang.Runtime.ClojureContext.Default, "mesh", false));
    }
}

/// <summary>
/// Body of one LazySeq step: it realizes the next chunk or element of Seq and links the remainder
/// through Iterator.
/// </summary>
[Serializable]
public class NormalsLazySeqBuilder : AFunction
{
    protected static Var SeqVar;
    protected static Var ChunkedSeqPredVar;
    protected static Var ChunkFirstVar;
    protected static Var IntVar;
    protected static Var CountVar;
    protected static Var ChunkBufferVar;
    protected static Var ChunkConsVar;
    protected static Var ChunkVar;
    protected static Var ChunkRestVar;
    protected static Var FirstVar;
    protected static Var ConsVar;
    protected static Var GetVar;
    protected static Var RestVar;
    /// <summary>
    /// Iterator is the NormalsSeqFactory that created this builder; invoking it on the remaining
    /// seq yields the next unrealized LazySeq.
    /// </summary>
    public object Iterator;
    public object Seq;
    public object MeshFilter;
    public object Mapper;

    static NormalsLazySeqBuilder()
    {
        NormalsLazySeqBuilder.SeqVar = RT.var("clojure.core", "seq");
        NormalsLazySeqBuilder.ChunkedSeqPredVar = RT.var("clojure.core", "chunked-seq?");
        NormalsLazySeqBuilder.ChunkFirstVar = RT.var("clojure.core", "chunk-first");
        NormalsLazySeqBuilder.IntVar = RT.var("clojure.core", "int");
        NormalsLazySeqBuilder.CountVar = RT.var("clojure.core", "count");
        NormalsLazySeqBuilder.ChunkBufferVar = RT.var("clojure.core", "chunk-buffer");
        NormalsLazySeqBuilder.ChunkConsVar = RT.var("clojure.core", "chunk-cons");
        NormalsLazySeqBuilder.ChunkVar = RT.var("clojure.core", "chunk");
        NormalsLazySeqBuilder.ChunkRestVar = RT.var("clojure.core", "chunk-rest");
        NormalsLazySeqBuilder.FirstVar = RT.var("clojure.core", "first");
        NormalsLazySeqBuilder.ConsVar = RT.var("clojure.core", "cons");
        NormalsLazySeqBuilder.GetVar = RT.var("clojure.core", "get");
        NormalsLazySeqBuilder.RestVar = RT.var("clojure.core", "rest");
    }

    public NormalsLazySeqBuilder(object iterator, object seq, object meshFilter, object mapper)
    {
        this.Iterator = iterator;
        this.Seq = seq;
        this.MeshFilter = meshFilter;
        this.Mapper = mapper;
    }

    public override object invoke()
    {
        object currentSeq = Seq;
        // seq returns nil for nil or an empty collection, which skips to the final return and ends
        // the sequence.
        object xs = ((IFn) SeqVar.getRawRoot()).invoke(currentSeq); // (seq s)
        object seqTest;
        // Clojure truthiness: only null and boxed false count as false.
        if ((seqTest = xs) != null && (!(seqTest is bool) || (bool) seqTest))
        {
            object chunkedTest;
            // Chunked input, such as a range, is processed a whole chunk per step rather than one
            // element per step.
            if ((chunkedTest = ((IFn) ChunkedSeqPredVar.getRawRoot()).invoke(xs)) != null && (!(chunkedTest is bool) || (bool) chunkedTest))
            {
                object chunk = ((IFn) ChunkFirstVar.getRawRoot()).invoke(xs); // (chunk-first xs)
                // The buffer is sized to the chunk's count, so ChunkedNormalsLoop appends exactly
                // that many results.
                int size = RT.intCast(RT.count(chunk)); // (int (count chunk))
                object buffer = ((IFn) ChunkBufferVar.getRawRoot()).invoke((object) size); // (chunk-buffer size)
                object secondRet;
                object loopResult;
                // A nil or false loop result would end the sequence after this chunk. Otherwise
                // the chunk is consed onto a lazy sequence over chunk-rest.
                if ((loopResult = ((IFn) new ChunkedNormalsLoop(chunk, size, MeshFilter, buffer, Mapper)).invoke()) == null || loopResult is bool && !(bool) loopResult)
                    secondRet = ((IFn) ChunkConsVar.getRawRoot()).invoke((object) ((IFn) ChunkVar.getRawRoot()).invoke(buffer), (object) null); // (chunk-cons (chunk buffer) nil)
                else
                    secondRet = ((IFn) ChunkConsVar.getRawRoot()).invoke((object) ((IFn) ChunkVar.getRawRoot()).invoke(buffer), (object) ((IFn) Iterator).invoke((object) ((IFn) ChunkRestVar.getRawRoot()).invoke(xs))); // (chunk-cons (chunk buffer) (iter (chunk-rest xs)))
                return secondRet;
            }
            // Unchunked input: map just the first element.
            object vert = ((IFn) FirstVar.getRawRoot()).invoke(xs); // (first xs)
            // Only the head is computed now; the rest stays behind the LazySeq that Iterator
            // returns, and it is realized on demand.
            return ((IFn) ConsVar.getRawRoot()).invoke((object) ((IFn) Mapper).invoke(vert, (object) RT.get((object) NormalsLazySeqBuilder.GetNormals(NormalsLazySeqBuilder.GetMesh(MeshFilter)), (object) vert)), (object) ((IFn) Iterator).invoke((object) ((IFn) RestVar.getRawRoot()).invoke(xs))); // (cons (f vert (get (.normals (.mesh mf)) vert)) (iter (rest xs)))
        }
        // Null here is the empty tail that ends the sequence.
        return (object) null;
    }

    public static object GetNormals(object obj)
    {
        var site = NormalsLazySeqBuilderSites.NormalsSite;
        return site.Target(site, obj);
    }

    public static object GetMesh(object obj)
    {
        var site = NormalsLazySeqBuilderSites.MeshSite;
        return site.Target(site, obj);
    }

    public override bool HasArity(int arity)
    {
        if (arity != 0)
            return false;
        return true;
    }
}

/// <summary>
/// Call sites for reading normals and mesh, used by NormalsLazySeqBuilder and also by
/// VertexColorUpdater for the normals count.
/// </summary>
public class NormalsLazySeqBuilderSites
{
    public static CallSite<Func<CallSite, object, object>> NormalsSite;
    public static CallSite<Func<CallSite, object, object>> MeshSite;

    static NormalsLazySeqBuilderSites()
    {
        NormalsLazySeqBuilderSites.CreateNormalsSite();
        NormalsLazySeqBuilderSites.CreateMeshSite();
    }

    public static CallSite<Func<CallSite, object, object>> CreateNormalsSite()
    {
        return NormalsLazySeqBuilderSites.NormalsSite = CallSite<Func<CallSite, object, object>>.Create((CallSiteBinder) ClojureGetZeroArityMemberBinder.CreateMe(global::clojure.lang.Runtime.ClojureContext.Default, "normals", false));
    }

    public static CallSite<Func<CallSite, object, object>> CreateMeshSite()
    {
        return NormalsLazySeqBuilderSites.MeshSite = CallSite<Func<CallSite, object, object>>.Create((CallSiteBinder) ClojureGetZeroArityMemberBinder.CreateMe(global::clojure.lang.Runtime.ClojureContext.Default, "mesh", false));
    }
}

/// <summary>
/// One-argument function that turns a seq of vertex indices into a lazy seq of mapper results;
/// nothing is computed until the result is realized.
/// </summary>
[Serializable]
public class NormalsSeqFactory : AFunction
{
    public object MeshFilter;
    public object Mapper;

    static NormalsSeqFactory()
    {
    }

    public NormalsSeqFactory(object meshFilter, object mapper)
    {
        this.MeshFilter = meshFilter;
        this.Mapper = mapper;
    }

    public override object invoke(object seq)
    {
        // Passes itself as the builder's Iterator, so each step can create the next step's LazySeq
        // with the same filter and mapper.
        return (object) new LazySeq((IFn) new NormalsLazySeqBuilder(this, seq, MeshFilter, Mapper));
    }

    public override bool HasArity(int arity)
    {
        if (arity != 1)
            return false;
        return true;
    }
}

/// <summary>
/// Two-argument function (component, mapper) that recomputes the colors of the component's mesh.
/// </summary>
[Serializable]
public class VertexColorUpdater : AFunction
{
    protected static object MeshFilterType;
    protected static Var IntoArrayVar;
    protected static Var VecVar;
    protected static Var RangeVar;
    protected static Var CountVar;

    static VertexColorUpdater()
    {
        // Resolved by name when the class is loaded, then used as the type argument to
        // GetComponent.
        VertexColorUpdater.MeshFilterType = RT.classForName("UnityEngine.MeshFilter");
        VertexColorUpdater.IntoArrayVar = RT.var("clojure.core", "into-array");
        VertexColorUpdater.VecVar = RT.var("clojure.core", "vec");
        VertexColorUpdater.RangeVar = RT.var("clojure.core", "range");
        VertexColorUpdater.CountVar = RT.var("clojure.core", "count");
    }

    public VertexColorUpdater()
    {
    }

    /// <summary>
    /// Returns true after the assignment; nothing here handles a component without a MeshFilter.
    /// </summary>
    public override object invoke(object component, object mapper)
    {
        object meshFilter = VertexColorUpdater.GetComponent(component, VertexColorUpdater.MeshFilterType); // (.GetComponent m MeshFilter)
        // The mesh is read once here as the target of the write; the normal count, one per vertex,
        // is read through a separate call further down, so both reads go to the filter's mesh property.
        object mesh = Reflector.GetInstanceFieldOrProperty(meshFilter, "mesh"); // (.mesh mf)
        string propertyName = "colors";
        // The var roots are read at call time, so the current definitions of into-array and vec
        // are used.
        IFn intoArray = (IFn) VertexColorUpdater.IntoArrayVar.getRawRoot();
        IFn vec = (IFn) VertexColorUpdater.VecVar.getRawRoot();
        // For a mesh with three normals, the range is (0 1 2) and colors becomes an array of f(0,
        // n0), f(1, n1), f(2, n2). The vec call forces the whole lazy sequence before into-array
        // runs.
        object iterator = (object) new NormalsSeqFactory(meshFilter, mapper);
        // (set! (.colors (.mesh mf)) (into-array (vec (iter (range (count (.normals (.mesh mf))))))))
        Reflector.SetInstanceFieldOrProperty(mesh, propertyName, (object) intoArray.invoke((object) vec.invoke((object) ((IFn) iterator).invoke((object) ((IFn) VertexColorUpdater.RangeVar.getRawRoot()).invoke((object) RT.count((object) NormalsLazySeqBuilder.GetNormals(VertexColorUpdater.GetMesh(meshFilter))))))));
        return (object) true;
    }

    /// <summary>
    /// Invokes GetComponent on obj through the shared dynamic site, passing componentType as the
    /// argument.
    /// </summary>
    public static object GetComponent(object obj, object componentType)
    {
        var site = VertexColorUpdaterSites.GetComponentSite;
        return site.Target(site, obj, componentType);
    }

    /// <summary>
    /// Reads the mesh member through VertexColorUpdaterSites, independently of the other classes'
    /// mesh sites.
    /// </summary>
    public static object GetMesh(object obj)
    {
        var site = VertexColorUpdaterSites.MeshSite;
        return site.Target(site, obj);
    }

    /// <summary>
    /// Accepts only the two-argument form.
    /// </summary>
    public override bool HasArity(int arity)
    {
        if (arity != 2)
            return false;
        return true;
    }
}

/// <summary>
/// Call sites for GetComponent and mesh used by VertexColorUpdater, built once in the static
/// constructor.
/// </summary>
public class VertexColorUpdaterSites
{
    public static CallSite<ComponentInvokeDelegate> GetComponentSite;
    public static CallSite<Func<CallSite, object, object>> MeshSite;

    static VertexColorUpdaterSites()
    {
        VertexColorUpdaterSites.CreateGetComponentSite();
        VertexColorUpdaterSites.CreateMeshSite();
    }

    public static CallSite<ComponentInvokeDelegate> CreateGetComponentSite()
    {
        return VertexColorUpdaterSites.GetComponentSite = CallSite<ComponentInvokeDelegate>.Create((CallSiteBinder) ClojureInvokeMemberBinder.CreateMe(global::clojure.lang.Runtime.ClojureContext.Default, "GetComponent", 2, false));
    }

    public static CallSite<Func<CallSite, object, object>> CreateMeshSite()
    {
        return VertexColorUpdaterSites.MeshSite = CallSite<Func<CallSite, object, object>>.Create((CallSiteBinder) ClojureGetZeroArityMemberBinder.CreateMe(global::clojure.lang.Runtime.ClojureContext.Default, "mesh", false));
    }
}
