// 总客流
function firstChart(data) {
    getChart("firstChart").setOption({
        series: [{
            type: "gauge", radius: "95%", center: ["50%", "58%"], splitNumber: 5,
            min: 0, max: Math.max(100, Math.ceil((data.PeopleTotal || 0) / 100) * 100),
            axisLine: { lineStyle: { width: 12 } },
            splitLine: { length: 14 },
            axisLabel: { color: "#8fb3e8", fontSize: 10 },
            title: { color: "#cfe3ff", offsetCenter: [0, "-25%"] },
            detail: { formatter: "{value} 人", fontSize: 22, color: "#fff", offsetCenter: [0, "55%"] },
            data: [{ value: data.PeopleTotal || 0, name: "今日" }]
        }]
    });
}
