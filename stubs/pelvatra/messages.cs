// Stands in for pelvatra.messages: the interfaces through which the host sends Unity's messages to
// deftype components.
namespace pelvatra.messages {
    public interface IAwake {
        object Awake();
    }

    public interface IStart {
        object Start();
    }

    public interface IUpdate {
        object Update();
    }

    public interface IOnDestroy {
        object OnDestroy();
    }
}
