namespace ALLATRO.Utils {
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Wrapper that allows simplified access to the .NET's
	/// reflection features.
	/// </summary>
	public class Var:IDisposable {
		protected object m_object;
		protected Type m_type;

		public static object Run(string progID,string server,string method,params object[] args) {
			// The instance exists only for this one call and is released when the using block
			// ends; only the returned value is kept.
			using (Var var = new Var(progID,server)) {
				return var.Call(method,args);
			}
		}
		
		public static object Run(object obj,string method,params object[] args) {
			// Not wrapped in using: the object belongs to the caller and must stay alive after the
			// call, so it is neither released nor disposed here.
			Var var = new Var(obj);

			return var.Call(method,args);
		}
		
		/// <summary>
		/// Create a new object of the server progID defined.
		/// </summary>
		/// <param name="progId">Server Prog ID.</param>
		public Var(string progId):this(progId,null) {}
				
		/// <summary>
		/// Create a new object of the server progID defined.
		/// </summary>
		/// <param name="progId">Server Prog ID.</param>		
		/// <param name="server">remote machine from where will be loaded the object.</param>
		public Var(string progId,string server) {
			// With a null server the ProgID is looked up on the local machine. An unknown ProgID
			// yields null rather than an exception, hence the explicit check.
			m_type = Type.GetTypeFromProgID(progId,server);
			if (m_type == null) {
				throw new COMException("Can't   create   CLSID   "+progId+".");
			}
			m_object= Activator.CreateInstance(m_type);
		}

		/// <summary>
		/// CLR Type where the methods and props will be solved. In this
		/// overload you must provide the constructor or initialization of
		/// the instance.
		/// </summary>
		public Var(Type type) {
			// A null type leaves both fields null. Call and the indexers need a non-null type, so
			// such a Var is only usable as an empty holder.
			m_type = type;
			if (m_type != null) {
				// The type must have a public parameterless constructor.
				m_object = Activator.CreateInstance(m_type);
			} else {
				m_object = null;
			}
		}
		
		/// <summary>
		/// <para>Access to an existing object. Only instances objects allowed
		/// here, to create a new instance please use the other overloads.</para>
		/// </summary>
		public Var(object obj) {
			m_object = obj;
			if (obj != null) {
				m_type = m_object.GetType();
			} else {
				m_type = null;
			}
		}

		public object Value {
			get {
				return m_object;
			}
		}

		/// <summary>
		/// Invoke method with name=#0 passing the arguments (#1...#n) as
		/// optional argument list. This invokation means that the
		/// instance invoked is a property method to get a value. The Var
		/// object returned will encapsulate the instance object to make
		/// subsequent calls avaliable.
		/// </summary>
		/// <param name="propertyName">Name of the Property.</param>
		/// <param name="args">Arguments (if any).</param>
		/// <returns>Variant object as a value.</returns>
		/// <remarks>All the parameters of the ValueType nature passed
		/// as an argument are passed by value and for the reference type
		/// parameters these are passed by reference.</remarks>		
		public Var GetVar(string propertyName,params object[] args) {
			// A null result is returned as null, not as a Var wrapping null, so callers test the
			// Var itself.
			object o = this[propertyName,args];
			if (o == null) return null;
			return new Var(o);
		}
		
		/// <summary>
		/// Invoke method with name=#0 passing the arguments (#1...#n) as
		/// optional argument list. This invokation means that the
		/// instance invoked is a property method to get a value. The Var
		/// object returned will encapsulate the instance object to make
		/// subsequent calls avaliable.
		/// </summary>
		/// <param name="propertyName">Name of the Property.</param>
		/// <returns>Variant object as a value.</returns>
		/// <remarks>All the parameters of the ValueType nature passed
		/// as an argument are passed by value and for the reference type
		/// parameters these are passed by reference.</remarks>		
		public Var GetVar(string propertyName) {
			object o = this[propertyName];
			if (o == null) return null;
			return new Var(o);
		}
		
		/// <summary>
		/// Invoke method with name=#0 passing the arguments (#1...#n) as
		/// optional argument list. This invokation means that the
		/// instance invoked is a method and the subject is expected to
		/// be another COM object. In this case an overload exists to
		/// get a Var with the returned invokation.
		/// </summary>
		/// <param name="method">Method to be called.</param>
		/// <param name="args">Method arguments.</param>
		/// <returns>Variant object as a value or null if the method
		/// does not returns anything.</returns>
		/// <remarks>All the parameters of the ValueType nature passed
		/// as an argument are passed by value and for the reference type
		/// parameters these are passed by reference.</remarks>
		public Var CallVar(string method,params object[] args) {
			object o = Call(method,args);
			if (o == null) return null;
			return new Var(o);
		}
		
		/// <summary>
		/// Invoke method with name=#0 passing the arguments (#1...#n) as
		/// optional argument list. This invokation means that the
		/// instance invoked is a method and the subject is expected to
		/// be another COM object. In this case an overload exists to
		/// get a Var with the returned invokation.
		/// </summary>
		/// <param name="method">Method to be called.</param>
		/// <returns>Variant object as a value or null if the method
		/// does not returns anything.</returns>
		/// <remarks>All the parameters of the ValueType nature passed
		/// as an argument are passed by value and for the reference type
		/// parameters these are passed by reference.</remarks>		
		public Var CallVar(string method) {
			object o = Call(method);
			if (o == null) return null;
			return new Var(o);
		}

		/// <summary>
		/// Invoke method with name=#0 passing the arguments (#1...#n) as
		/// optional argument list. This invokation means that the
		/// instance invoked is a method and the subject is expected to
		/// be another COM object. In this case an overload exists to
		/// get a Var with the returned invokation.
		/// </summary>
		/// <param name="method">Method to be called.</param>
		/// <param name="args">Method arguments.</param>
		/// <returns>Variant object as a value or null if the method
		/// does not returns anything.</returns>
		/// <remarks>All the parameters of the ValueType nature passed
		/// as an argument are passed by value and for the reference type
		/// parameters these are passed by reference.</remarks>
		public object Call(string method,params object[] args) {
			return this.m_type.InvokeMember(method,
				BindingFlags.InvokeMethod,
				null,
				this.m_object,
				args);
		}

		/// <summary>
		/// Invoke method with name=#0 without
		/// arguments. This invokation means that the instance invoked
		/// is a method and the subject is expected to be another COM
		/// object. In this case an overload exists to get a Var with
		/// the returned invokation.
		/// </summary>
		/// <param name="method">Method to be called.</param>
		/// <returns>Variant object as a value or null if the method
		/// does not returns anything.</returns>
		public object Call(string method) {
			// A null argument array means the member is invoked with no arguments.
			return this.m_type.InvokeMember(method,
				BindingFlags.InvokeMethod,
				null,
				this.m_object,
				null);
		}

		public object this[string propertyName] {
			get {
				return this.m_type.InvokeMember(propertyName,
					BindingFlags.GetProperty,
					null,
					this.m_object,
					null);
			}
			set {
				this.m_type.InvokeMember(
					propertyName,
					BindingFlags.SetProperty,
					null,
					this.m_object,
					new object[]{value});
			}
		}

		public object this[string propertyName,params object[] args] {
			get {
				return this.m_type.InvokeMember(propertyName,
					BindingFlags.GetProperty,
					null,
					this.m_object,
					args);
			}
			// The value goes first and the index arguments follow it, e.g. args {2, 3} with value
			// v are sent as {v, 2, 3}. args must not be null, since its length sizes the new
			// array.
			set {
				object[] args2 = new object[args.Length + 1];
				args2[0] = value;
				Array.Copy(args,0,args2,1,args.Length);
				this.m_type.InvokeMember(propertyName,
					BindingFlags.SetProperty,
					null,
					this.m_object,
					args2);
			}
		}

		/// <summary>
		/// Explicit implementation, so this is reached only through an IDisposable reference or a
		/// using block. COM instances get their runtime callable wrapper released; other objects
		/// are disposed only if they implement IDisposable. The fields are cleared afterwards, so a
		/// second call does nothing.
		/// </summary>
		void IDisposable.Dispose() {
			if (this.m_type != null) {
				if (this.m_object != null) {
					if (this.m_type.IsCOMObject) {
						Marshal.ReleaseComObject(this.m_object);
					} else if (this.m_object is IDisposable) {
						((IDisposable)this.m_object).Dispose();
					}
				}
				this.m_type = null;
			}
			this.m_object = null;
		}

		public override string ToString() {
			return this.m_object.ToString();
		}
		
		/// <summary>
		/// Compares the wrapped objects, so two wrappers of the same instance are equal. These
		/// overrides need a non-null wrapped object.
		/// </summary>
		public override bool Equals(object obj) {
			if (obj is Var) {
				return m_object.Equals(((Var)obj).Value);
			} else {
				return m_object.Equals(obj);
			}
		}
		
		public override int GetHashCode() {
			return m_object.GetHashCode();
		}

	}
}
