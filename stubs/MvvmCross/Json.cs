// Stand-in for the MvvmCross JSON converter (IMvxJsonConverter and the Json plugin's MvxJsonConverter), not the real library.
using MvvmCross.Base;
using Newtonsoft.Json;

namespace MvvmCross.Base
{
    public interface IMvxJsonConverter
    {
        string SerializeObject(object toSerialise);

        T DeserializeObject<T>(string inputText);
    }
}

namespace MvvmCross.Plugin.Json
{
    /// <summary>
    /// On a phone the Json plugin registers itself as IMvxJsonConverter when plugins load; here
    /// nothing loads plugins, so the host registers it.
    /// </summary>
    public class MvxJsonConverter : IMvxJsonConverter
    {
        public string SerializeObject(object toSerialise) => JsonConvert.SerializeObject(toSerialise);

        public T DeserializeObject<T>(string inputText) => JsonConvert.DeserializeObject<T>(inputText);
    }
}
