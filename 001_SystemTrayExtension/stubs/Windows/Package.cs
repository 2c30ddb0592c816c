// Stands in for Windows.ApplicationModel.Package and PackageId (Windows SDK): the package this process belongs to,
// here the stand-in To Do package.
namespace Windows.ApplicationModel
{
    public sealed class Package
    {
        private static readonly Package _current = new Package();

        public static Package Current
        {
            get { return _current; }
        }

        public PackageId Id { get; } = new PackageId();
    }

    public sealed class PackageId
    {
        public string FamilyName
        {
            get { return "Microsoft.Todos.StandIn_loopback"; }
        }
    }
}
