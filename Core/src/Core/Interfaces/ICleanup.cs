/*
 * App calls Cleanup on the detail page it is about to replace.
 */
namespace Core.Interfaces
{
    public interface ICleanup
    {
        void Cleanup();
    }

    public interface IUnsubscribe
    {
        void Unsubscribe();
    }
}
