// 年龄分布
function fourthChart(data) {
    var list = data.FaceAgeDataList || [];
    getChart("fourthChart").setOption({
        tooltip: { trigger: "axis" },
        grid: { left: 40, right: 20, top: 20, bottom: 30 },
        xAxis: { type: "category", data: list.map(function (a) { return a.age; }), axisLabel: { color: "#8fb3e8" } },
        yAxis: { type: "value", minInterval: 1, axisLabel: { color: "#8fb3e8" } },
        series: [{ type: "bar", barWidth: "45%", itemStyle: { color: "#36cfc9" }, label: { show: true, position: "top" },
            data: list.map(function (a) { return a.count || 0; }) }]
    });
}
