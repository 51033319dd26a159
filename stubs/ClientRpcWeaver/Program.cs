// Build step standing in for Netcode's code generation, which can't be had here: run on a built
// assembly, it makes each [ClientRpc] method first call NetworkBehaviour.SendClientRpc with its own
// name, so that a server's call runs it on every client. A method that already makes that call is
// left as it is.
using System.Linq;
using Mono.Cecil;
using Mono.Cecil.Cil;

namespace ClientRpcWeaver
{
    public static class Program
    {
        private const string SendClientRpc = "SendClientRpc";

        public static void Main(string[] args)
        {
            using var module = ModuleDefinition.ReadModule(args[0], new ReaderParameters { ReadWrite = true, ReadSymbols = true });
            var methods = module.GetTypes()
                .SelectMany(type => type.Methods)
                .Where(method => method.CustomAttributes.Any(attribute => attribute.AttributeType.FullName == "Unity.Netcode.ClientRpcAttribute"))
                .Where(method => !(method.Body.Instructions.ElementAtOrDefault(2)?.Operand is MethodReference { Name: SendClientRpc }))
                .ToList();
            if (methods.Count == 0)
            {
                return;
            }

            var sendClientRpc = new MethodReference(SendClientRpc, module.TypeSystem.Void,
                module.GetTypeReferences().First(type => type.FullName == "Unity.Netcode.NetworkBehaviour"))
            {
                HasThis = true
            };
            sendClientRpc.Parameters.Add(new ParameterDefinition(module.TypeSystem.String));
            foreach (var method in methods)
            {
                var il = method.Body.GetILProcessor();
                var first = method.Body.Instructions[0];
                il.InsertBefore(first, il.Create(OpCodes.Ldarg_0));
                il.InsertBefore(first, il.Create(OpCodes.Ldstr, method.Name));
                il.InsertBefore(first, il.Create(OpCodes.Call, sendClientRpc));
            }

            module.Write(new WriterParameters { WriteSymbols = true });
        }
    }
}
