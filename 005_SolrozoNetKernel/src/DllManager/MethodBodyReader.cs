/*
 * Decodes a method's raw IL bytes into a list of instructions, each with its byte offset, opcode
 * and operand. A static table, built once from the fields of OpCodes, maps opcode values to OpCode
 * entries. GetInstructions walks the bytes, looks up each code, then reads or skips its operand
 * according to its OperandType, resolving call targets to reflection members.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;

namespace Solrozo.NetKernel.DllManager
{
    /// <summary>
    /// Une instruction IL d'un corps de méthode ; Operand est le membre appelé (MethodInfo / ConstructorInfo)
    /// pour les instructions d'appel, sinon la valeur brute de l'opérande.
    /// </summary>
    class Instruction
    {
        public int Offset { get; set; }
        public OpCode OpCode { get; set; }
        public object Operand { get; set; }
    }

    /// <summary>
    /// Lit le corps IL d'une méthode et en donne la liste des instructions.
    /// </summary>
    static class MethodBodyReader
    {
        /// <summary>
        /// The keys are OpCode.Value. Two-byte codes have 0xFE as their high byte, so as a short
        /// they are negative.
        /// </summary>
        private static readonly Dictionary<short, OpCode> _OpCodes = new Dictionary<short, OpCode>();

        static MethodBodyReader()
        {
            foreach (FieldInfo field in typeof(OpCodes).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (field.GetValue(null) is OpCode opCode)
                    _OpCodes[opCode.Value] = opCode;
            }
        }

        public static List<Instruction> GetInstructions(MethodInfo methodInfo)
        {
            List<Instruction> instructions = new List<Instruction>();
            // A method with no body, such as an abstract or extern one, gives null here and yields
            // an empty list.
            byte[] il = methodInfo.GetMethodBody()?.GetILAsByteArray();
            if (il == null)
                return instructions;

            // The generic arguments of the declaring type and of the method are handed to
            // ResolveMethod so that tokens inside generic code resolve.
            Type[] typeArguments = methodInfo.DeclaringType != null && methodInfo.DeclaringType.IsGenericType ? methodInfo.DeclaringType.GetGenericArguments() : null;
            Type[] methodArguments = methodInfo.IsGenericMethod ? methodInfo.GetGenericArguments() : null;

            int position = 0;
            while (position < il.Length)
            {
                Instruction instruction = new Instruction { Offset = position };
                short value = il[position++];
                // A 0xFE byte is a prefix that forms a two-byte code with the next byte; for
                // example FE 01 gives 0xFE01, the value of ceq.
                if (value == 0xFE)
                    value = (short)(0xFE00 | il[position++]);
                // An unknown code stops decoding, and the instructions read so far are returned.
                if (!_OpCodes.TryGetValue(value, out OpCode opCode))
                    break;
                instruction.OpCode = opCode;

                switch (opCode.OperandType)
                {
                    case OperandType.InlineNone:
                        break;
                    case OperandType.ShortInlineBrTarget:
                    case OperandType.ShortInlineI:
                    case OperandType.ShortInlineVar:
                        instruction.Operand = il[position];
                        position += 1;
                        break;
                    case OperandType.InlineVar:
                        instruction.Operand = BitConverter.ToInt16(il, position);
                        position += 2;
                        break;
                    case OperandType.InlineI8:
                    case OperandType.InlineR:
                        instruction.Operand = BitConverter.ToInt64(il, position);
                        position += 8;
                        break;
                    case OperandType.InlineSwitch:
                        // The switch operand is a 4-byte count followed by that many 4-byte
                        // targets, all of them skipped: a count of 3 advances 16 bytes, and
                        // Operand stays null.
                        int count = BitConverter.ToInt32(il, position);
                        position += 4 + 4 * count;
                        break;
                    case OperandType.InlineMethod:
                        int token = BitConverter.ToInt32(il, position);
                        position += 4;
                        try
                        {
                            instruction.Operand = methodInfo.Module.ResolveMethod(token, typeArguments, methodArguments);
                        }
                        catch (Exception)
                        {
                            // When resolution throws, the raw metadata token is kept as an int.
                            instruction.Operand = token;
                        }
                        break;
                    default: // InlineBrTarget, InlineField, InlineI, InlineSig, InlineString, InlineTok, InlineType, ShortInlineR
                        // ShortInlineR is a 4-byte float; every other operand kind that reaches
                        // this branch is read as a 4-byte int.
                        instruction.Operand = opCode.OperandType == OperandType.ShortInlineR ? (object)BitConverter.ToSingle(il, position) : BitConverter.ToInt32(il, position);
                        position += 4;
                        break;
                }
                instructions.Add(instruction);
            }
            return instructions;
        }
    }
}
