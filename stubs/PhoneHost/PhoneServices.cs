// Part of the phone's stand-in (stubs/PhoneHost): the phone's secure storage, device details and
// address book, which the app gets from DependencyService.
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Core.Services;
using Newtonsoft.Json;

namespace PhoneHost
{
    /// <summary>
    /// The secure storage of this phone, for as long as it runs.
    /// </summary>
    public class SecureStore : ISecureStore
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public T Get<T>(string key, string serviceId)
        {
            object value;
            return values.TryGetValue(serviceId + "/" + key, out value) ? (T)value : default(T);
        }

        public void Save<T>(string key, T value, string serviceId) => values[serviceId + "/" + key] = value;

        public void Delete(string key, string serviceId) => values.Remove(serviceId + "/" + key);
    }

    public class PhoneDevice : IDevice
    {
        public double GetStatusBarHeight() => 24;
    }

    /// <summary>
    /// The address book, read from contacts.json beside the host.
    /// </summary>
    public class PhoneContacts : IContacts
    {
        readonly string path;

        public PhoneContacts(string path)
        {
            this.path = path;
        }

        public Task<List<Contact>> GetContactsAsync() => Task.FromResult(JsonConvert.DeserializeObject<List<Contact>>(File.ReadAllText(path)));
    }
}
