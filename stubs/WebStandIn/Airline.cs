/*
 * Stand-in for the airline's domestic availability service (rsvweb.airbusan.com) that
 * RobotParse.ParseToFuShanGn asks for each route and date. GET /web/bookingApi/domesticAvail with
 * depDate (yyyyMMdd), depCity and arrCity answers, for every fare of every flight of that route flown
 * on that weekday (data/flights.txt), an object whose fields come in the order the parser reads them.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using Newtonsoft.Json;

namespace WebStandIn
{
    public static class Airline
    {
        public static void Handle(HttpListenerContext ctx)
        {
            var q = ctx.Request.QueryString;
            DateTime date;
            if (ctx.Request.Url.AbsolutePath != "/web/bookingApi/domesticAvail" ||
                !DateTime.TryParseExact(q["depDate"], "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                Program.Write(ctx, 400, "text/plain", "bad request");
                return;
            }
            var day = ((int)date.DayOfWeek + 6) % 7 + 1;
            var fares = File.ReadAllLines(Program.DataFile("flights.txt"))
                .Where(l => !l.StartsWith("#") && l.Trim() != "")
                .Select(l => l.Split('|'))
                .Where(f => f[0] == q["depCity"] + "-" + q["arrCity"] && f[5].Contains(day.ToString()))
                .SelectMany(f => f[6].Split(',').Select(p => p.Split(':')).Select(p => new
                {
                    aircraft = f[2], arrTime = f[4], availSeat = p[1], depTime = f[3],
                    fareNetNormal = p[0], flightNo = f[1], fuelAD = f[8], taxAD = f[7]
                }));
            Program.Write(ctx, 200, "application/json", JsonConvert.SerializeObject(new { listItineraryFare = fares }));
        }
    }
}
