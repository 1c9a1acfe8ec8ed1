// TweenBehaviour's missing Update: eases the Renderer's material colour from value to target.
using System;
using clojure.lang;

namespace tween.core {
    public partial class TweenBehaviour {
        /// <summary>
        /// Runs once Time.time passes start. The last frame sets ratio 1 (the target exactly), stops
        /// the tween and calls tween.core/finish with its uid.
        /// </summary>
        public object Update() {
            if (!RT.booleanCast(ReadActive(this)) || !RT.booleanCast(((IFn)GreaterThanVar.getRawRoot()).invoke(UnityEngine.Time.time, ReadStartOne(this)))) {
                return null;
            }
            object progress = ((IFn)DivideVar.getRawRoot()).invoke(((IFn)MinusVar.getRawRoot()).invoke(UnityEngine.Time.time, ReadStartTwo(this)), ReadDurationOne(this));
            if (RT.booleanCast(((IFn)NotVar.getRawRoot()).invoke(((IFn)LessThanVar.getRawRoot()).invoke(progress, One)))) {
                ratio = RT.floatCast(((IFn)FloatVar.getRawRoot()).invoke(One));
                active = false;
                ((UnityEngine.Renderer)CallGetComponentThree(this, RendererType)).material.color = UnityEngine.Color.Lerp((UnityEngine.Color)ReadValueOne(this), (UnityEngine.Color)ReadTargetOne(this), RT.floatCast(ReadRatioOne(this)));
                return ((IFn)FinishVar.getRawRoot()).invoke(this, ReadUidOne(this));
            }
            ratio = RT.floatCast(((IFn)FloatVar.getRawRoot()).invoke(((IFn)ReadEasefn(this)).invoke(((IFn)DivideVar.getRawRoot()).invoke(((IFn)MinusVar.getRawRoot()).invoke(UnityEngine.Time.time, ReadStartFour(this)), ReadDurationThree(this)))));
            ((UnityEngine.Renderer)CallGetComponentFour(this, RendererType)).material.color = UnityEngine.Color.Lerp((UnityEngine.Color)ReadValueTwo(this), (UnityEngine.Color)ReadTargetTwo(this), RT.floatCast(ReadRatioTwo(this)));
            return null;
        }
    }
}
