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

            (string channel, Action<CSRedis.CSRedisClient.SubscribeMessageEventArgs> handler) power = new("redis-power", l =>
            {
                string jsonmsg = l.Body;
                // Deserialize throws on malformed JSON and returns null for a JSON null body.
                CommonEntity.NengHao? kk = JsonSerializer.Deserialize<CommonEntity.NengHao>(jsonmsg);
                Console.WriteLine(JsonSerializer.Serialize(kk));
            });
            using var subscription = CSRedisCacheHelper.redis.Subscribe(power);



            // Blocks the main thread so the process stays alive; the subscription keeps receiving
            // messages until Enter is pressed.
            Console.ReadLine();
        }
    }
}
