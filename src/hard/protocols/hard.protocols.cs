/*
 * Declares twelve callback interfaces, one for each bump and bump-trigger event (enter, exit,
 * stay), each in a plain and a 2D form. Each interface has a single method that takes a collision
 * object and returns an object. The invoker classes cast a dispatch target to one of these
 * interfaces and call that method.
 */
namespace hard.protocols {
  public interface IBumpEnter {
    object OnBumpEnter(object collision);
  }
  public interface IBumpEnter2D {
    object OnBumpEnter2D(object collision);
  }
  public interface IBumpExit {
    object OnBumpExit(object collision);
  }
  public interface IBumpExit2D {
    object OnBumpExit2D(object collision);
  }
  public interface IBumpStay {
    object OnBumpStay(object collision);
  }
  public interface IBumpStay2D {
    object OnBumpStay2D(object collision);
  }
  public interface IBumpTriggerEnter {
    object OnBumpTriggerEnter(object collision);
  }
  public interface IBumpTriggerEnter2D {
    object OnBumpTriggerEnter2D(object collision);
  }
  public interface IBumpTriggerExit {
    object OnBumpTriggerExit(object collision);
  }
  public interface IBumpTriggerExit2D {
    object OnBumpTriggerExit2D(object collision);
  }
  public interface IBumpTriggerStay {
    object OnBumpTriggerStay(object collision);
  }
  public interface IBumpTriggerStay2D {
    object OnBumpTriggerStay2D(object collision);
  }
}
