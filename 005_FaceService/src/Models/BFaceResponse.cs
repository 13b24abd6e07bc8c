/*
 * Generic response envelope whose Data property holds a payload of type T, alongside name, UUID,
 * sign, session and timestamp fields plus code, message and result.
 */
namespace FaceService.Models
{
    public class BFaceResponse<T>
    {
        public string Name { get; set; }

        public string UUID { get; set; }

        public string Sign { get; set; }

        public string Session { get; set; }

        public long TimeStamp { get; set; }

        public T Data { get; set; }

        public int Code { get; set; }

        public string Message { get; set; }

        public int Result { get; set; }
    }
}
