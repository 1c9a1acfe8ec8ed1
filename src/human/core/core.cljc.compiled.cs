/*
 * Gives a cloned head prefab a random look. Skin and hair colour come from a generated DNA map,
 * blend-shape weights are randomized, and the head cross-fades to a random emotion. The
 * blend-shape pass runs over range(shape-count mesh) as a lazy sequence. ShapeSequenceFn wraps a
 * ShapeSeqBuilder in a LazySeq, which handles chunked input a chunk at a time through
 * ShapeChunkBuilder and other input one element at a time. The tail is built by calling the same
 * ShapeSequenceFn again. ShapeCountRunner forces the sequence with dorun, because each
 * SetBlendShapeWeight call happens only when its element is realized.
 */
using Binding = clojure.lang.Runtime.Binding;
using ClojureContext = clojure.lang.Runtime.ClojureContext;
using ILookupSite = clojure.lang.ILookupSite;
using ILookupThunk = clojure.lang.ILookupThunk;
using Keyword = clojure.lang.Keyword;
using KeywordLookupSite = clojure.lang.KeywordLookupSite;
using LazySeq = clojure.lang.LazySeq;
using RT = clojure.lang.RT;
using System;
using System.Runtime.CompilerServices;

using clojure.lang;
#pragma warning disable 109
/// <summary>
/// Holds the dynamic call site that ShapeChunkBuilder uses to call SetBlendShapeWeight on whatever
/// -&gt;skinned returns; the static constructor creates it before first use.
/// </summary>
public class ShapeChunkBuilderSites
{
  public static CallSite<SetBlendShapeWeightDelegate> SetBlendShapeWeightSite;
  static ShapeChunkBuilderSites()
  {
    CreateSetBlendShapeWeightSite();
  }

  public static CallSite<SetBlendShapeWeightDelegate> CreateSetBlendShapeWeightSite()
  {
    // The binder resolves a member named SetBlendShapeWeight with three arguments at run time; the
    // new site is stored in the static field and also returned.
    return SetBlendShapeWeightSite = CallSite<SetBlendShapeWeightDelegate>.Create(Binding.ClojureInvokeMemberBinder.CreateMe(ClojureContext.Default, "SetBlendShapeWeight", 3, false));
  }

}

/// <summary>
/// Fills a chunk buffer for one chunk of shape indices, appending one entry per index in order: the
/// result of SetBlendShapeWeight when the random test passes, otherwise null. ShapeSeqBuilder
/// supplies the chunk, its count and a buffer of that size.
/// </summary>
[global::System.Serializable]
public class ShapeChunkBuilder : AFunction
{
  protected internal static Var IntVar = RT.var("clojure.core", "int");

  protected internal static object StartIndex = (object) (long) 0;

  protected internal static Var LessVar = RT.var("clojure.core", "<");

  protected internal static Var ChunkAppendVar = RT.var("clojure.core", "chunk-append");

  protected internal static Var SrandVar = RT.var("hard.seed", "srand");

  /// <summary>
  /// Threshold for a strict less-than test against srand(), so a draw of exactly 0.8 leaves the
  /// shape unweighted.
  /// </summary>
  protected internal static object BlendChance = (object) 0.8;

  protected internal static Var SkinnedVar = RT.var("human.core", "->skinned");

  /// <summary>
  /// Argument passed to srand for the weight itself, so each weight is whatever srand(100) returns.
  /// </summary>
  protected internal static object MaxWeight = (object) (long) 100;

  protected internal static Var UncheckedIncVar = RT.var("clojure.core", "unchecked-inc");

  public IChunk chunk;

  public object mesh;

  public int size;

  public ChunkBuffer buffer;

  public ShapeChunkBuilder(object chunk, object mesh, int size, object buffer)
  {
    this.chunk = (IChunk) chunk;
    this.mesh = mesh;
    this.size = size;
    this.buffer = (ChunkBuffer) buffer;
  }

  public override object invoke()
  {
    // i runs from 0 to size-1, and nth is called for each i, so size must not exceed the chunk's
    // count.
    long i = (long) RT.intCast(0L);
    while (i < (long) size)
    {
      // A weighted shape uses two srand draws and a skipped one uses one. For example, a first
      // draw of 0.3 is below 0.8, so the weight becomes srand(100); a first draw of 0.9 appends
      // null instead.
      object shape = ((Indexed) chunk).nth(RT.intCast(i));
      ((IFn) ChunkAppendVar.getRawRoot()).invoke(buffer, Numbers.lt(((IFn) SrandVar.getRawRoot()).invoke(), BlendChance) ? ShapeChunkBuilder.InteropSetBlendShapeWeight(((IFn) SkinnedVar.getRawRoot()).invoke(mesh), RT.intCast(shape), ((IFn) SrandVar.getRawRoot()).invoke(MaxWeight)) : null);
      ++i;
    }
    // A true result tells ShapeSeqBuilder to keep going with the rest of the sequence after this
    // chunk.
    return true;
  }

  /// <summary>
  /// Calls the shared site's current Target, passing the site itself as the first argument as the
  /// delegate requires.
  /// </summary>
  public static object InteropSetBlendShapeWeight(object target, int index, object weight)
  {
    CallSite<SetBlendShapeWeightDelegate> site = ShapeChunkBuilderSites.SetBlendShapeWeightSite;
    return site.Target(site, target, index, weight);
  }

  /// <summary>
  /// Only the zero-argument invoke is implemented, since all inputs are captured in fields.
  /// </summary>
  public override bool HasArity(int arity)
  {
    if (arity != 0)
    {
      return false;
    }
    else
      return true;
  }

}

/// <summary>
/// Separate call site for ShapeSeqBuilder's one-element path, built the same way but typed with its
/// own delegate.
/// </summary>
public class ShapeSeqBuilderSites
{
  public static CallSite<SetBlendShapeWeightCallDelegate> SetBlendShapeWeightLazySite;
  static ShapeSeqBuilderSites()
  {
    CreateSetBlendShapeWeightLazySite();
  }

  public static CallSite<SetBlendShapeWeightCallDelegate> CreateSetBlendShapeWeightLazySite()
  {
    return SetBlendShapeWeightLazySite = CallSite<SetBlendShapeWeightCallDelegate>.Create(Binding.ClojureInvokeMemberBinder.CreateMe(ClojureContext.Default, "SetBlendShapeWeight", 3, false));
  }

}

/// <summary>
/// One step of the lazy blend-shape sequence, run when its LazySeq is first realized. iter is the
/// ShapeSequenceFn that created it and builds each lazy tail; mesh is passed through unchanged.
/// </summary>
[global::System.Serializable]
public class ShapeSeqBuilder : AFunction
{
  protected internal static Var SeqVar = RT.var("clojure.core", "seq");

  protected internal static Var ChunkedSeqPredVar = RT.var("clojure.core", "chunked-seq?");

  protected internal static Var ChunkFirstVar = RT.var("clojure.core", "chunk-first");

  protected internal static Var IntVar = RT.var("clojure.core", "int");

  protected internal static Var CountVar = RT.var("clojure.core", "count");

  protected internal static Var ChunkBufferVar = RT.var("clojure.core", "chunk-buffer");

  protected internal static Var ChunkConsVar = RT.var("clojure.core", "chunk-cons");

  protected internal static Var ChunkVar = RT.var("clojure.core", "chunk");

  protected internal static Var ChunkRestVar = RT.var("clojure.core", "chunk-rest");

  protected internal static Var FirstVar = RT.var("clojure.core", "first");

  protected internal static Var ConsVar = RT.var("clojure.core", "cons");

  protected internal static Var LessVar = RT.var("clojure.core", "<");

  protected internal static Var SrandVar = RT.var("hard.seed", "srand");

  protected internal static object BlendChance = (object) 0.8;

  protected internal static Var SkinnedVar = RT.var("human.core", "->skinned");

  protected internal static object MaxWeight = (object) (long) 100;

  protected internal static Var RestVar = RT.var("clojure.core", "rest");

  public object mesh;

  public object iter;

  public object seq;

  public ShapeSeqBuilder(object mesh, object iter, object seq)
  {
    this.mesh = mesh;
    this.iter = iter;
    this.seq = seq;
  }

  public override object invoke()
  {
    // seq yields null for empty or exhausted input, which ends the lazy sequence with null.
    object s = ((IFn) SeqVar.getRawRoot()).invoke(seq);
    if (s == null || s is bool && !(bool) s)
      return null;
    object chunked = ((IFn) ChunkedSeqPredVar.getRawRoot()).invoke(s);
    // Clojure truthiness: every value except null and false counts as true.
    if (chunked != null && (!(chunked is bool) || (bool) chunked))
    {
      object c = ((IFn) ChunkFirstVar.getRawRoot()).invoke(s);
      // The chunk's count sizes both the buffer and ShapeChunkBuilder's loop; a chunk of 4 indices
      // gives a 4-slot buffer and four loop passes.
      int size = RT.intCast(RT.count(c));
      object b = ((IFn) ChunkBufferVar.getRawRoot()).invoke(size);
      object ret = ((IFn) new ShapeChunkBuilder(c, mesh, size, b)).invoke();
      // A logical-false builder result ends the sequence after this chunk. Otherwise the tail is
      // iter applied to chunk-rest, which stays lazy because iter only wraps it in a new LazySeq.
      if (ret == null || ret is bool && !(bool) ret)
        return ((IFn) ChunkConsVar.getRawRoot()).invoke(((IFn) ChunkVar.getRawRoot()).invoke(b), null);
      return ((IFn) ChunkConsVar.getRawRoot()).invoke(((IFn) ChunkVar.getRawRoot()).invoke(b), ((IFn) iter).invoke(((IFn) ChunkRestVar.getRawRoot()).invoke(s)));
    }
    // One-element path: applies the same random test and weight as the chunk path to the first
    // index, then conses that result onto a lazy tail over rest.
    object shape = ((IFn) FirstVar.getRawRoot()).invoke(s);
    return ((IFn) ConsVar.getRawRoot()).invoke(Numbers.lt(((IFn) SrandVar.getRawRoot()).invoke(), BlendChance) ? ShapeSeqBuilder.InteropSetBlendShapeWeight(((IFn) SkinnedVar.getRawRoot()).invoke(mesh), RT.intCast(shape), ((IFn) SrandVar.getRawRoot()).invoke(MaxWeight)) : null, ((IFn) iter).invoke(((IFn) RestVar.getRawRoot()).invoke(s)));
  }

  /// <summary>
  /// Same dispatch as ShapeChunkBuilder's, but through this class's own site.
  /// </summary>
  public static object InteropSetBlendShapeWeight(object target, int index, object weight)
  {
    CallSite<SetBlendShapeWeightCallDelegate> site = ShapeSeqBuilderSites.SetBlendShapeWeightLazySite;
    return site.Target(site, target, index, weight);
  }

  public override bool HasArity(int arity)
  {
    if (arity != 0)
    {
      return false;
    }
    else
      return true;
  }

}

/// <summary>
/// Builds the lazy blend-shape sequence over a sequence of shape indices. Passing itself as iter
/// lets each step produce its tail without realizing it.
/// </summary>
[global::System.Serializable]
public class ShapeSequenceFn : AFunction
{
  public object mesh;

  public ShapeSequenceFn(object mesh)
  {
    this.mesh = mesh;
  }

  public override object invoke(object seq)
  {
    // Nothing is evaluated here; weights are set only when the LazySeq is walked.
    return new LazySeq(((IFn) new ShapeSeqBuilder(mesh, this, seq)));
  }

  public override bool HasArity(int arity)
  {
    if (arity != 1)
    {
      return false;
    }
    else
      return true;
  }

}

/// <summary>
/// Sets random blend-shape weights on a mesh. It builds range(shape-count mesh) and realizes every
/// element with dorun, throwing the results away. A count of zero gives an empty range and no
/// calls.
/// </summary>
[global::System.Serializable]
public class ShapeCountRunner : AFunction
{
  protected internal static Var DorunVar = RT.var("clojure.core", "dorun");

  protected internal static Var RangeVar = RT.var("clojure.core", "range");

  protected internal static Var ShapeCountVar = RT.var("human.core", "shape-count");

  public override object invoke(object mesh)
  {
    // dorun returns null, so this call is used only for the side effects of realizing the
    // sequence.
    return ((IFn) DorunVar.getRawRoot()).invoke(((IFn) new ShapeSequenceFn(mesh)).invoke(((IFn) RangeVar.getRawRoot()).invoke(((IFn) ShapeCountVar.getRawRoot()).invoke(mesh))));
  }

  public override bool HasArity(int arity)
  {
    if (arity != 1)
    {
      return false;
    }
    else
      return true;
  }

}

/// <summary>
/// Builds a randomized head. The one-argument form reseeds the random source with s and then calls
/// make-head; the zero-argument form does the building and returns the new root object.
/// </summary>
[global::System.Serializable]
public class HumanFactory : AFunction
{
  protected internal static Var SeedBangVar = RT.var("hard.seed", "seed!");

  protected internal static Var MakeHeadVar = RT.var("human.core", "make-head");

  protected internal static Var MakeDnaVar = RT.var("human.core", "make-dna");

  protected internal static Var DerefVar = RT.var("clojure.core", "deref");

  protected internal static Var SeedVar = RT.var("game.data", "seed");

  protected internal static Var CloneVar = RT.var("hard.core", "clone!");

  protected internal static Keyword InfiheadKeyword = RT.keyword("humans", "infihead");

  protected internal static Var ChildNamedVar = RT.var("hard.core", "child-named");

  protected internal static Keyword HairKeyword = RT.keyword((string) null, "hair");

  protected internal static Var MaterialColorVar = RT.var("hard.mesh", "material-color!");

  protected internal static Keyword SkinColorKeyword = RT.keyword((string) null, "skin-color");

  protected internal static Var ResetVar = RT.var("clojure.core", "reset!");

  protected internal static Var SkinColorVar = RT.var("game.data", "skin-color");

  protected internal static Keyword HairColorKeyword = RT.keyword((string) null, "hair-color");

  protected internal static Var ParentVar = RT.var("hard.core", "parent!");

  protected internal static Var LocalScaleVar = RT.var("hard.core", "local-scale!");

  protected internal static Var V3ConstructorVar = RT.var("hard.core", "->v3");

  protected internal static object HeadScale = (object) 0.5;

  protected internal static Var RandBlendVar = RT.var("human.core", "rand-blend");

  protected internal static Var CrossFadeVar = RT.var("hard.animation", "cross-fade");

  protected internal static Var StrVar = RT.var("clojure.core", "str");

  protected internal static Var SrandNthVar = RT.var("hard.seed", "srand-nth");

  protected internal static Var EmotionsVar = RT.var("human.core", "emotions");

  protected internal static object CrossFadeDuration = (object) (double) 1;

  /// <summary>
  /// Cached keyword lookups on the DNA map for :hair, :hair-color and :skin-color, with two
  /// independent sites for :skin-color. Each thunk can be replaced when it misses.
  /// </summary>
  protected internal static KeywordLookupSite __site__0__ = new KeywordLookupSite(RT.keyword((string) null, "hair"));

  protected internal static ILookupThunk __thunk__0__ = (ILookupThunk) HumanFactory.__site__0__;

  protected internal static KeywordLookupSite __site__1__ = new KeywordLookupSite(RT.keyword((string) null, "skin-color"));

  protected internal static ILookupThunk __thunk__1__ = (ILookupThunk) HumanFactory.__site__1__;

  protected internal static KeywordLookupSite __site__2__ = new KeywordLookupSite(RT.keyword((string) null, "skin-color"));

  protected internal static ILookupThunk __thunk__2__ = (ILookupThunk) HumanFactory.__site__2__;

  protected internal static KeywordLookupSite __site__3__ = new KeywordLookupSite(RT.keyword((string) null, "hair-color"));

  protected internal static ILookupThunk __thunk__3__ = (ILookupThunk) HumanFactory.__site__3__;

  /// <summary>
  /// seed! runs before make-head, so every srand and srand-nth draw inside make-head comes after
  /// the reseed.
  /// </summary>
  public override object invoke(object s)
  {
    ((IFn) SeedBangVar.getRawRoot()).invoke(s);
    return ((IFn) MakeHeadVar.getRawRoot()).invoke();
  }

  public override object invoke()
  {
    // The DNA is made from the current value held in game.data/seed; the hair prefab and both
    // colours below are read from it.
    object seed = ((IFn) MakeDnaVar.getRawRoot()).invoke(((IFn) DerefVar.getRawRoot()).invoke(SeedVar.getRawRoot()));
    object human = ((IFn) CloneVar.getRawRoot()).invoke(InfiheadKeyword);
    // The mesh child is found by name; skin colour and blend shapes go on it rather than on the
    // cloned root.
    object headmesh = ((IFn) ChildNamedVar.getRawRoot()).invoke(human, "infihead-mesh");
    IFn cloneFn = (IFn) CloneVar.getRawRoot();
    ILookupThunk hairThunk = __thunk__0__;
    object hairSource = seed;
    // A thunk returns itself when it cannot serve this target. In that case the site's fault
    // builds a fitting thunk, stores it back in the static field and reads the value with it. The
    // value read here is the hair prefab key passed to clone!.
    object hairFresh = hairThunk.get(hairSource);
    object hair = cloneFn.invoke(((object) hairThunk != hairFresh ? hairFresh : (__thunk__0__ = ((ILookupSite) __site__0__).fault(hairSource)).get(hairSource)));
    IFn materialColorFn = (IFn) MaterialColorVar.getRawRoot();
    object headTarget = headmesh;
    ILookupThunk skinThunk = __thunk__1__;
    object skinSource = seed;
    object skinFresh = skinThunk.get(skinSource);
    // Applies the DNA's skin colour to the head mesh's material.
    materialColorFn.invoke(headTarget, ((object) skinThunk != skinFresh ? skinFresh : (__thunk__1__ = ((ILookupSite) __site__1__).fault(skinSource)).get(skinSource)));
    IFn resetFn = (IFn) ResetVar.getRawRoot();
    object skinColorTarget = SkinColorVar.getRawRoot();
    ILookupThunk storedSkinThunk = __thunk__2__;
    object storedSkinSource = seed;
    object storedSkinFresh = storedSkinThunk.get(storedSkinSource);
    // Also records the same skin colour in the game.data/skin-color reference through reset!.
    resetFn.invoke(skinColorTarget, ((object) storedSkinThunk != storedSkinFresh ? storedSkinFresh : (__thunk__2__ = ((ILookupSite) __site__2__).fault(storedSkinSource)).get(storedSkinSource)));
    IFn hairMaterialColorFn = (IFn) MaterialColorVar.getRawRoot();
    object hairTarget = hair;
    ILookupThunk hairColorThunk = __thunk__3__;
    object hairColorSource = seed;
    object hairColorFresh = hairColorThunk.get(hairColorSource);
    // Colours the cloned hair with the DNA's hair colour.
    hairMaterialColorFn.invoke(hairTarget, ((object) hairColorThunk != hairColorFresh ? hairColorFresh : (__thunk__3__ = ((ILookupSite) __site__3__).fault(hairColorSource)).get(hairColorSource)));
    ((IFn) ParentVar.getRawRoot()).invoke(hair, human);
    ((IFn) LocalScaleVar.getRawRoot()).invoke(human, ((IFn) V3ConstructorVar.getRawRoot()).invoke(HeadScale));
    ((IFn) RandBlendVar.getRawRoot()).invoke(headmesh);
    ((IFn) RandBlendVar.getRawRoot()).invoke(hair);
    ((IFn) CrossFadeVar.getRawRoot()).invoke(human, ((IFn) StrVar.getRawRoot()).invoke(((IFn) SrandNthVar.getRawRoot()).invoke(EmotionsVar.getRawRoot())), CrossFadeDuration);
    // Before returning, the hair is parented to the root and the root is scaled by ->v3 of 0.5.
    // Random blend weights are set on both the head mesh and the hair, and an animation named
    // after a random emotion is cross-faded in over 1.0.
    return human;
  }

  /// <summary>
  /// Accepts zero or one argument, matching the two invoke overloads.
  /// </summary>
  public override bool HasArity(int arity)
  {
    if (arity != 1 && arity != 0)
    {
      return false;
    }
    else
      return true;
  }

}

/// <summary>
/// Call site target signature: the site, the object receiving SetBlendShapeWeight, the int shape
/// index and the weight.
/// </summary>
public delegate object SetBlendShapeWeightDelegate(CallSite site, object target, int index, object weight);

/// <summary>
/// Same signature as the delegate above, used only by the sequence builder's call site.
/// </summary>
public delegate object SetBlendShapeWeightCallDelegate(CallSite site, object target, int index, object weight);
