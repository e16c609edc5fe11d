// Stand-in for Java's java.lang boxed values as bound by Mono.Android (Java.Lang.String, Integer,
// Boolean, Class) and the value conversions of Java.Lang.Object: a boxed value's
// ToString gives the value, Equals compares values.
using System;

namespace Java.Lang
{
    public partial class Object
    {
        public static implicit operator Object(int value) { return new Integer(value); }
        public static implicit operator Object(string value) { return value == null ? null : new String(value); }
        public static implicit operator Object(bool value) { return new Boolean(value); }

        public static explicit operator int(Object value)
        {
            if (value is Number n) return n.IntValue();
            throw new InvalidCastException("Java.Lang.Object " + value?.GetType().FullName + " is not a java.lang.Number");
        }

        public static explicit operator string(Object value) { return value?.ToString(); }

        /// <summary>The Java class of this object: the .NET type stands for it.</summary>
        public Class Class => new Class(GetType());
    }

    public sealed class Class : Object
    {
        public Class(Type type) { Type = type; }

        /// <summary>The .NET type that stands for the Java class.</summary>
        public Type Type { get; }
        public string Name => Type.FullName;
        public string SimpleName => Type.Name;

        public override string ToString() { return "class " + Type.FullName; }
        public override bool Equals(object obj) { return obj is Class c && c.Type == Type; }
        public override int GetHashCode() { return Type.GetHashCode(); }
    }

    public sealed class String : Object
    {
        readonly string value;

        public String(string value) { this.value = value ?? ""; }

        public override string ToString() { return value; }
        public override bool Equals(object obj) { return obj is String s && s.value == value; }
        public override int GetHashCode() { return value.GetHashCode(); }
    }

    public abstract class Number : Object
    {
        public abstract int IntValue();
    }

    public sealed class Integer : Number
    {
        readonly int value;
        public Integer(int value) { this.value = value; }
        public override int IntValue() { return value; }
        public override string ToString() { return value.ToString(System.Globalization.CultureInfo.InvariantCulture); }
        public override bool Equals(object obj) { return obj is Integer i && i.value == value; }
        public override int GetHashCode() { return value; }
    }

    public sealed class Boolean : Object
    {
        readonly bool value;
        public Boolean(bool value) { this.value = value; }
        public bool BooleanValue() { return value; }
        public override string ToString() { return value ? "true" : "false"; }
        public override bool Equals(object obj) { return obj is Boolean b && b.value == value; }
        public override int GetHashCode() { return value.GetHashCode(); }
    }
}

namespace Java.Lang.Reflect
{
    // Only named by `using` directives of the app.
    internal static class NamespacePlaceholder { }
}
