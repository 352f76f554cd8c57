// Stand-in for the outside framework's base model class, which no package registry serves:
// it holds only the key that EF Core maps every derived class by.
namespace Alpata.Model.General
{
    public class ModelBase
    {
        public long Id { get; set; }
    }
}
