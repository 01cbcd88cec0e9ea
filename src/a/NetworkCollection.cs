/*
 * Resolves metadata tokens against the executing assembly's first module into a type and a
 * constructor. It then fills each non-public static field of that type with a delegate that calls
 * the constructor. Each delegate comes from a DynamicMethod taking a by-ref of the declaring type
 * followed by the constructor's parameters, so the constructor runs on existing storage.
 * Resolution failures are rethrown, while a failure for one field leaves only that field unset.
 */
using System;
using System.Reflection;
using System.Linq.Expressions;

using System.Reflection.Emit;

namespace a
{
internal class NetworkCollection
{
/// <summary>
/// Stores the module handle once; every token resolution below goes through it.
/// </summary>
static NetworkCollection()
{
if (typeof(MulticastDelegate) != null)
{
    nameModule = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
}
}
public NetworkCollection()
{
}
/// <summary>
/// A token_parentType of 0xffffff means no type context. Any other value is resolved as a type
/// handle and passed along to the method lookup.
/// </summary>
public static void BatchBuildPackage(int token_targetType, int token_targetMethod, int token_parentType)
{
Type fetchTargetType;
MethodBase fetchTargetMethod;
ConstructorInfo fetchTargetConstructor;
try
{
    var moduleHandle = nameModule;
    fetchTargetType = Type.GetTypeFromHandle(moduleHandle.ResolveTypeHandle(token_targetType));
    if (token_parentType == 0xffffff)
    {

        {
            var moduleHandle2 = nameModule;
            fetchTargetMethod = MethodBase.GetMethodFromHandle(moduleHandle2.ResolveMethodHandle(token_targetMethod));
        }
    }
    else
    {
        var moduleHandle3 = nameModule;
        fetchTargetMethod = MethodBase.GetMethodFromHandle(moduleHandle3.ResolveMethodHandle(token_targetMethod), moduleHandle3.ResolveTypeHandle(token_parentType));
    }
    // The cast throws InvalidCastException when the token names an ordinary method, and the catch
    // rethrows it unchanged.
    fetchTargetConstructor = (ConstructorInfo)fetchTargetMethod;
}
catch (Exception)
{
    throw;
}
foreach (var field in fetchTargetType.GetFields(BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.GetField))
{
try
{
    var parameters = fetchTargetConstructor.GetParameters();
    var num = parameters.Length + 1;
    var array = new Type[num];
    // Argument 0 is the by-ref instance for the constructor call. For example, a constructor with
    // two parameters gives num = 3 and argument types [T&, p1, p2].
    array[0] = fetchTargetConstructor.DeclaringType.MakeByRefType();
    for (var i = 1; i < num; i++)
    {
        array[i] = parameters[i - 1].ParameterType;
    }
    // skipVisibility is true and fetchTargetType is the owner, so the IL may call a non-public
    // constructor.
    var dynamicMethod = new DynamicMethod(string.Empty, null, array, fetchTargetType, true);
    var iLGenerator = dynamicMethod.GetILGenerator();
    // num is at least 1, so Ldarg_0 is always emitted; arguments from index 4 upward use Ldarg_S
    // with a byte index.
    if (num > 0)
    {
        iLGenerator.Emit(OpCodes.Ldarg_0);
    }
    if (num > 1)
    {
        iLGenerator.Emit(OpCodes.Ldarg_1);
    }
    if (num > 2)
    {
        iLGenerator.Emit(OpCodes.Ldarg_2);
    }
    if (num > 3)
    {
        iLGenerator.Emit(OpCodes.Ldarg_3);
    }
    if (num > 4)
    {
        for (var i = 4; i < num; i++)
        {
            iLGenerator.Emit(OpCodes.Ldarg_S, (byte)i);
        }
    }

    iLGenerator.Emit(OpCodes.Call, fetchTargetConstructor);
    iLGenerator.Emit(OpCodes.Ret);
    // CreateDelegate throws when the field's type is not a delegate with a matching signature; the
    // empty catch then skips that field and the loop goes on.
    var @delegate = dynamicMethod.CreateDelegate(field.FieldType);
    field.SetValue(null, @delegate);
}
catch (Exception)
{

}
}
}
private static readonly int dataInitialized;
private static readonly int filterHeader;
private static readonly int container;
private static readonly int optionsHeader;
private static readonly int variableLength;
private static readonly int nameEnabled;
private static readonly int syncObjectEnabled;
private static readonly int captionDisposed;
private static readonly int filterID;
private static readonly int categoryID;
private static readonly ModuleHandle nameModule;
}
}
