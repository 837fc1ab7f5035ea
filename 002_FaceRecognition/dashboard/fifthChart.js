// 时段分布（两小时一段）
function fifthChart(data) {
    var h = data.FaceHoursData || {};
    var keys = ["zero", "two", "four", "six", "eight", "ten", "twelve", "fourteen", "sixteen", "eighteen", "twenty", "twenty_two"];
    getChart("fifthChart").setOption({
        tooltip: { trigger: "axis" },
        grid: { left: 40, right: 20, top: 20, bottom: 30 },
        xAxis: { type: "category", boundaryGap: false, axisLabel: { color: "#8fb3e8" },
            data: keys.map(function (k, i) { return (i * 2 < 10 ? "0" : "") + i * 2 + ":00"; }) },
        yAxis: { type: "value", minInterval: 1, axisLabel: { color: "#8fb3e8" } },
        series: [{ type: "line", smooth: true, areaStyle: { opacity: 0.3 }, itemStyle: { color: "#f5a623" },
            data: keys.map(function (k) { return h[k] || 0; }) }]
    });
}
