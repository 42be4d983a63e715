// Stand-in for SQLiteNetExtensions, which no registry here serves: the relationship attributes the
// models carry. They only mark properties; nothing reads them.
using System;

namespace SQLiteNetExtensions.Attributes
{
    public enum CascadeOperation
    {
        CascadeDelete = 4
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ForeignKeyAttribute : Attribute
    {
        public ForeignKeyAttribute(Type foreignType)
        {
            ForeignType = foreignType;
        }

        public Type ForeignType { get; }

        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class OneToManyAttribute : Attribute
    {
        public OneToManyAttribute(string inverseForeignKey = null, string inverseProperty = null)
        {
            InverseForeignKey = inverseForeignKey;
            InverseProperty = inverseProperty;
        }

        public string InverseForeignKey { get; }

        public string InverseProperty { get; }

        public CascadeOperation CascadeOperations { get; set; }
    }
}
