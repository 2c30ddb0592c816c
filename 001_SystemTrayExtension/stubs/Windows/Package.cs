// Stands in for Windows.ApplicationModel.Package and PackageId (Windows SDK): the package this process belongs to,
// here the stand-in To Do package.
namespace Windows.ApplicationModel
{
    public sealed class Package
    {
        public static Package Current { get; } = new Package();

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
