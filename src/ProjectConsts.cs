/*
 * Defines a single public static read-only long value shared across the program.
 */
namespace GV55
{
    public class ProjectConsts
    {
        /// <summary>
        /// Being readonly rather than const, other assemblies read its value at run time instead of
        /// copying it in.
        /// </summary>
        public static readonly long GTFVR_COMMANDMASK_INIT_VALUE = 0x100000;   //0x100000
    }
}
