// 各请求与模型引用的公共命名空间，本程序集中暂无成员
namespace FaceId
{
}

namespace FaceService.Common
{
}

namespace NsLog
{
}
