// 会员 / 非会员
function secondChart(data) {
    var flow = data.CustomerFlow || {};
    getChart("secondChart").setOption({
        tooltip: { trigger: "item", formatter: "{b}: {c} ({d}%)" },
        legend: { bottom: 0, textStyle: { color: "#cfe3ff" } },
        color: ["#f5a623", "#3ba1ff"],
        series: [{
            type: "pie", radius: ["35%", "65%"], label: { formatter: "{b}\n{c}" },
            data: [{ name: "会员", value: flow.vip_count || 0 }, { name: "非会员", value: flow.normal_count || 0 }]
        }]
    });
}
