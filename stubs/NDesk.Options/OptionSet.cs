// Stand-in for the NDesk.Options package, which NuGet no longer serves: its OptionSet is the
// served Mono.Options one (the same parser under its later name).
namespace NDesk.Options
{
    public class OptionSet : Mono.Options.OptionSet
    {
    }
}
