// Stand-in for the remote services behind the WCF contracts (the service layer and the Melissa
// address and geocoder services), which can't be had here. One DispatchProxy serves every
// contract: it prints each call with its arguments and answers a success of the declared type,
// built from the arguments the call carried.
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;

namespace StandIn
{
    public class ContractStandIn : DispatchProxy
    {
        internal StandInHost Host { get; set; }
        internal Type Contract { get; set; }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            return Host.Receive(Contract.Name, targetMethod.Name, args, () => Answer(targetMethod.ReturnType, args));
        }

        /// <summary>
        /// A success response of the declared type holding the value built from the arguments;
        /// any other declared type is that value itself, and void is nothing.
        /// </summary>
        public static object Answer(Type type, object[] args)
        {
            if (type == typeof(void))
                return null;
            if (!typeof(Response).IsAssignableFrom(type))
                return ValueOf(type, args);
            var response = (Response)Activator.CreateInstance(type);
            response.PerformSuccess();
            var value = type.GetProperty(nameof(Response<object>.Value));
            value?.SetValue(response, ValueOf(value.PropertyType, args));
            return response;
        }

        /// <summary>
        /// The argument of the type, a SimpleRequest's value counting as an argument; for a list
        /// or array, every argument or element of its item type; else an empty value.
        /// </summary>
        static object ValueOf(Type type, object[] args)
        {
            var values = args.Select(Unwrap).ToList();
            var item = type.IsArray ? type.GetElementType()
                : type.IsGenericType && typeof(IEnumerable).IsAssignableFrom(type) ? type.GetGenericArguments()[0] : null;
            if (item == null)
                return values.FirstOrDefault(type.IsInstanceOfType) ?? Empty(type);

            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(item));
            foreach (var v in values.SelectMany(v => v is IEnumerable e && v is not string ? e.Cast<object>() : new[] { v }))
                if (item.IsInstanceOfType(v))
                    list.Add(v);
            if (!type.IsArray)
                return list;
            var array = Array.CreateInstance(item, list.Count);
            list.CopyTo(array, 0);
            return array;
        }

        static object Empty(Type type)
        {
            if (type == typeof(string))
                return string.Empty;
            if (type.IsValueType || type.GetConstructor(Type.EmptyTypes) != null)
                return Activator.CreateInstance(type);
            return RuntimeHelpers.GetUninitializedObject(type);
        }

        public static object Unwrap(object arg)
        {
            var type = arg?.GetType();
            return type is { IsGenericType: true } && type.GetGenericTypeDefinition() == typeof(SimpleRequest<>)
                ? type.GetProperty(nameof(SimpleRequest<object>.Value)).GetValue(arg)
                : arg;
        }
    }
}
