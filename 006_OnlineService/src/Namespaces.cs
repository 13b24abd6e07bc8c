// IRequest.cs、ReqGetVisitorInfo.cs 引用的公共命名空间，本程序集中暂无成员
namespace Common.Log
{
}

namespace Common.SocketError
{
}

namespace Common.Response
{
}
