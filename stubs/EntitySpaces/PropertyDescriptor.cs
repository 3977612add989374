// Stands in for the EntitySpaces property descriptor: a bindable property an entity declares beside its columns.
using System;

namespace EntitySpaces.Core
{
	public class esPropertyDescriptor
	{
		public esPropertyDescriptor(object owner, string name, Type type)
			: this(owner, name, type, null)
		{
		}

		/// <summary>
		/// itemPrototype is an instance of the item type of a child collection.
		/// </summary>
		public esPropertyDescriptor(object owner, string name, Type type, object itemPrototype)
		{
			this.Owner = owner;
			this.Name = name;
			this.PropertyType = type;
			this.ItemPrototype = itemPrototype;
		}

		public object Owner { get; private set; }
		public string Name { get; private set; }
		public Type PropertyType { get; private set; }
		public object ItemPrototype { get; private set; }
	}
}
