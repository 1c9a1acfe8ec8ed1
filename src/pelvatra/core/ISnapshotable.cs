/*
 * Declares a contract whose implementers supply a parameterless method returning an object.
 */
namespace pelvatra.core {
    public interface ISnapshotable {
        object snapshot();
    }
}
