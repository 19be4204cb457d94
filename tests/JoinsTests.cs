using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace Interop.Tests
{
    /// <summary>
    /// Only Windows' COM service runs the [ComImport] classes, so what can fail here is how they
    /// are joined to their interfaces.
    /// </summary>
    public class JoinsTests
    {
        public static IEnumerable<object[]> Assemblies()
        {
            yield return new object[] { typeof(IMAPI2FS.MsftFileSystemImageClass).Assembly };
            yield return new object[] { typeof(IMAPI2.MsftDiscMaster2Class).Assembly };
        }

        [Theory]
        [MemberData(nameof(Assemblies))]
        public void EveryPublicMethodOfAComClassIsReachedThroughAnInterface(Assembly assembly)
        {
            var unreached = new List<string>();
            foreach (Type comClass in assembly.GetTypes().Where(t => t.IsClass && t.IsImport))
            {
                var reached = new HashSet<MethodInfo>(comClass.GetInterfaces().SelectMany(i => comClass.GetInterfaceMap(i).TargetMethods));
                unreached.AddRange(comClass.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(method => !reached.Contains(method))
                    .Select(method => comClass.Name + "." + method.Name));
            }
            Assert.Empty(unreached);
        }

        [Theory]
        [MemberData(nameof(Assemblies))]
        public void EveryCoClassInterfaceIsImplementedByItsClass(Assembly assembly)
        {
            var coClassInterfaces = assembly.GetTypes().Where(t => t.IsInterface && t.IsDefined(typeof(CoClassAttribute), false)).ToList();
            Assert.NotEmpty(coClassInterfaces);
            var wrong = coClassInterfaces
                .Where(i => !i.IsAssignableFrom(((CoClassAttribute)i.GetCustomAttributes(typeof(CoClassAttribute), false)[0]).CoClass))
                .Select(i => i.Name);
            Assert.Empty(wrong);
        }

        /// <summary>
        /// A COM method of a vtable-bound interface is called through its slot, so two declarations
        /// of one interface id, or a member a derived interface redeclares, must give it the same
        /// slot. Interfaces bound to IDispatch are called by DispId and have no slots.
        /// </summary>
        [Fact]
        public void EveryComMethodHasTheSameVtableSlotWhereverItIsDeclared()
        {
            var interfaces = Assemblies().SelectMany(a => ((Assembly)a[0]).GetTypes())
                .Where(t => t.IsInterface && t.IsImport && t.GetCustomAttribute<InterfaceTypeAttribute>()?.Value != ComInterfaceType.InterfaceIsIDispatch).ToList();
            var moved = from a in interfaces
                        from b in interfaces
                        where a != b && (a.GUID == b.GUID || b.IsAssignableFrom(a))
                        from inA in a.GetMethods()
                        from inB in b.GetMethods()
                        where inA.Name == inB.Name && Marshal.GetComSlotForMethodInfo(inA) != Marshal.GetComSlotForMethodInfo(inB)
                        select a.FullName + "." + inA.Name + " ~ " + b.FullName;
            Assert.Empty(moved);
        }

        /// <summary>
        /// The members that hand on a part, where their interface stays vtable-bound, in the slots
        /// where Windows' service has them.
        /// </summary>
        [Fact]
        public void TheMembersThatHandOnAPartHoldTheirNativeSlots()
        {
            var native = new Dictionary<MethodInfo, int>
            {
                [typeof(IMAPI2.IWriteEngine2).GetProperty("Recorder").SetMethod] = 9,
                [typeof(IMAPI2.IWriteEngine2).GetProperty("Recorder").GetMethod] = 10,
                [typeof(IMAPI2FS.FileSystemImageResult).GetProperty("ImageStream").GetMethod] = 7,
                [typeof(IMAPI2FS.FileSystemImageResult).GetProperty("ProgressItems").GetMethod] = 8,
                [typeof(IMAPI2FS.ProgressItem).GetProperty("Description").GetMethod] = 7,
                [typeof(IMAPI2FS.ProgressItem).GetProperty("FirstBlock").GetMethod] = 8,
                [typeof(IMAPI2FS.ProgressItem).GetProperty("LastBlock").GetMethod] = 9,
                [typeof(IMAPI2FS.ProgressItem).GetProperty("BlockCount").GetMethod] = 10,
            };
            Assert.Equal(native.Values, native.Keys.Select(Marshal.GetComSlotForMethodInfo));
        }
    }
}
