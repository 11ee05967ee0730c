namespace Core.Services
{
    /// <summary>
    /// The phone's secure storage, from DependencyService. Get returns default(T) for a missing key.
    /// </summary>
    public interface ISecureStore
    {
        T Get<T>(string key, string serviceId);

        void Save<T>(string key, T value, string serviceId);

        void Delete(string key, string serviceId);
    }

    /// <summary>
    /// The phone's device details, from DependencyService.
    /// </summary>
    public interface IDevice
    {
        double GetStatusBarHeight();
    }

    public class Contact
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
    }

    /// <summary>
    /// The phone's address book, from DependencyService.
    /// </summary>
    public interface IContacts
    {
        System.Threading.Tasks.Task<System.Collections.Generic.List<Contact>> GetContactsAsync();
    }
}
