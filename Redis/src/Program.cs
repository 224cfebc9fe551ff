/*
 * Listens on the "redis-power" channel, parses each message body as a NengHao report and prints it
 * re-serialized as JSON.
 */
using CSRedis;
using Common;
using System.Net.Sockets;
using System.Text.Json;
namespace Redis定阅
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Hello, World!");

            (string channel, Action<CSRedis.CSRedisClient.SubscribeMessageEventArgs> handler) power = new("redis-power", message =>
            {
                CommonEntity.NengHao? report = JsonSerializer.Deserialize<CommonEntity.NengHao>(message.Body);
                Console.WriteLine(JsonSerializer.Serialize(report));
            });
            using var subscription = CSRedisCacheHelper.redis.Subscribe(power);



            // Blocking here keeps the subscription alive until a line is read; the subscription is
            // then disposed.
            Console.ReadLine();
        }
    }
}
