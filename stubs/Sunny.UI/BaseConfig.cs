// Stand-in for SunnyUI's BaseConfig, which NuGet doesn't serve: holds one current instance of TConfig.
namespace Sunny.UI
{
    public class BaseConfig<TConfig> where TConfig : new()
    {
        public static TConfig Current { get; } = new TConfig();
    }
}
