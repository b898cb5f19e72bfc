/*
 * Returns a single Version string as output.
 */
using System;

namespace V03.ELDAREX.FR.Z01.Dto
{
    public class VersionInfoOutputDto
    {
        public string Version { get; set; }
    }
}
