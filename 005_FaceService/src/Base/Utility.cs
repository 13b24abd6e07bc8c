/*
 * Declares an empty internal class, Utility, inside the FaceService.Base namespace.
 */
using FaceId;
using FaceService.Models;
using Newtonsoft.Json;
using System.Security.Cryptography;

namespace FaceService.Base
{
    internal class Utility
    {
    }
}
