/*
 * Holds one module setting, found by number or name, with an integer value, a validity status and
 * a set of dispenser types. Constructors that take a value mark it VALID; those without a value
 * leave it 0 and INVALID. ParameterChangeArgs wraps one Parameter for an event. The two key
 * classes pair a module with an id or a name, so equal pairs hash and compare equal.
 */
using System;
using EVVOVIA;

namespace WBSD_UI
{
	public class Parameter
	{
		private String name;
		private Modules module;
		private int id;
		private int value;
		private Status status;
		private DispenserTypes types;

		public Parameter(String name, Modules module, int id, DispenserTypes types)
		{
			this.name = name;
			this.module = module;
			this.id = id;
			this.value = 0;
			// Without a value the parameter starts INVALID until a value is set.
			this.status = Status.INVALID;
			this.types = types;
		}

		public Parameter(String name, Modules module, int id, DispenserTypes types, int value)
		{
			this.name = name;
			this.module = module;
			this.id = id;
			this.value = value;
			this.status = Status.VALID;
			this.types = types;
		}

		public Parameter(String name, Modules module, int id)
		{
			this.name = name;
			this.module = module;
			this.id = id;
			this.value = 0;
			this.status = Status.INVALID;
			// An empty type set, not null, so Types from this constructor can be enumerated at
			// once.
			types = new DispenserTypes(new DispenserType[0]);
		}

		public Parameter(String name, Modules module, int id, int value)
		{
			this.name = name;
			this.id = id;
			this.module = module;
			this.value = value;
			this.status = Status.VALID;
			types = new DispenserTypes(new DispenserType[0]);
		}

		public Parameter(Modules module, int id, int value)
		{
			// Every parameter built with this constructor shares this one fixed name.
			this.name = "Special parameter";
			this.id = id;
			this.module = module;
			this.value = value;
			this.status = Status.VALID;
			types = new DispenserTypes(new DispenserType[0]);
		}

		public String Name
		{
			get { return name; }
		}

		public Modules Module
		{
			get { return module; }
			set { module = value; }
		}

		public int Id
		{
			get { return id; }
			set { id = value; }
		}

		public int Value
		{
			get { return value; }
			set { this.value = value; }
		}

		public Status Status
		{
			get { return status; }
			set { status = value; }
		}

		public DispenserTypes Types
		{
			get { return types; }
			set { types = value; }
		}
	}

	public class ParameterChangeArgs : EventArgs
	{
		private Parameter parameter;

		public ParameterChangeArgs(Parameter parameter)
		{
			this.parameter = parameter;
		}

		public Parameter Parameter
		{
			get { return parameter; }
		}
	}


	public class ParameterKeyById
	{
		private Modules module;
		private int id;

		public ParameterKeyById(Modules module, int id)
		{
			this.module = module;
			this.id = id;
		}

		public override int GetHashCode()
		{
			// XOR of the two hashes gives equal module and id equal hashes, which Equals relies
			// on.
			return module.GetHashCode() ^ id.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			// The cast assumes obj is a ParameterKeyById; another type throws
			// InvalidCastException, and null throws when k.module is read.
			ParameterKeyById k = (ParameterKeyById)obj;
			if (k.module != this.module)
			{
				return false;
			}

			if (k.id != this.id)
			{
				return false;
			}

			return true;
		}
	}

	public class ParameterKeyByName
	{
		private Modules module;
		private String name;

		public ParameterKeyByName(Modules module, String name)
		{
			this.module = module;
			this.name = name;
		}

		public override int GetHashCode()
		{
			// Hashes the name text, so keys built from different string objects with the same text
			// still match.
			return module.GetHashCode() ^ name.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			ParameterKeyByName k = (ParameterKeyByName)obj;
			if (k.module != this.module)
			{
				return false;
			}

			// String.Equals compares ordinally, so names differing only in case are different
			// keys.
			if (!k.name.Equals(this.name))
			{
				return false;
			}

			return true;
		}
	}
}
